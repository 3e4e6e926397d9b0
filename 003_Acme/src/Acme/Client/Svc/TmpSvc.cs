/*
 * A singleton store of TmpOption values keyed by string, plus one bool flag. The overloads without
 * a key use the simple type name as the key. GetValue and GetValueOrCreate use
 * typeof(TOption).Name, and SaveValue(val) uses the runtime type's Name. A value saved as a
 * subclass is therefore not found through a base-type read without a key. GetValueOrCreate stores
 * a new default instance when nothing suitable is found. Clear empties the dictionary but leaves
 * Flag_尝试进入游戏 as it is.
 */
using System.Collections.Generic;
using UnityEngine;
using Acme.Client.Entities;
using Acme.Server.Common;
namespace Acme.Client.Svc
{
    /// <summary>
    /// 一个存储用临时数据的库，主要用于窗口临时传值，和某些少数情况下的不方便数据化的情况；
    /// 这个设计并不完美，应该避免被滥用；
    /// 一般情况下尽量不要出现在程序里面；
    /// 使用：可以先Set，以某个键为key，值可以封装后，再Get出来
    /// 
    /// </summary>
    class TmpSvc:Singleton<TmpSvc>
    {
        /// <summary>
        /// Holds at most one value per key. Saving under an existing key replaces the old value.
        /// </summary>
        private Dictionary<string, TmpOption> mDict = new Dictionary<string, TmpOption>();

        /// <summary>
        /// 页面是否正在试图进入游戏
        /// </summary>
        private bool mFlag_尝试进入游戏 = false;
        public bool Flag_尝试进入游戏
        {
            get { return mFlag_尝试进入游戏; }
            set { mFlag_尝试进入游戏 = value; }
        }


        public TmpSvc()
        {

        }


        public void Clear()
        {
            mDict.Clear();
        }

        /// <summary>
        /// Returns null both when the key is absent and when the stored value is not a TOption,
        /// because the `as` cast fails quietly. A null key throws, as Dictionary does.
        /// </summary>
        public TOption GetValue<TOption>(string key) where TOption:TmpOption
        {
            TmpOption option = null;
            mDict.TryGetValue(key, out option);
            return option as TOption;
        }

        /// <summary>
        /// 用类名作为key来获取
        /// </summary>
        /// <typeparam name="TOption"></typeparam>
        /// <returns></returns>
        public TOption GetValue<TOption>() where TOption : TmpOption
        {
            // Only the simple name is used, with no namespace, so types with the same name in
            // different namespaces share one entry.
            var key = typeof(TOption).Name;
            return GetValue<TOption>(key);
        }

        /// <summary>
        /// 如果数据不存在是会创建一个新的，并保存起来(但是不会初始化)
        /// </summary>
        /// <typeparam name="TOption"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public TOption GetValueOrCreate<TOption>(string key) where TOption : TmpOption, new()
        {
            var value = GetValue<TOption>(key);
            // This is also true when the key holds a value of a different type. The new instance
            // then overwrites that entry.
            if (value == null)
            {
                value = new TOption();
                SaveValue(key, value);
            }

            return value;
        }
        /// <summary>
        /// 如果数据不存在是会创建一个新的，并保存起来(但是不会初始化)
        /// 用类名作为key来获取
        /// </summary>
        /// <typeparam name="TOption"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public TOption GetValueOrCreate<TOption>() where TOption : TmpOption, new()
        {
            var key = typeof(TOption).Name;
            return GetValueOrCreate<TOption>(key);
        }

        /// <summary>
        /// 保存某个临时数据
        /// 用类名作为key来获取
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void SaveValue(string key, TmpOption val)
        {
            mDict[key] = val;
        }
        public void SaveValue(TmpOption val)
        {
            // Uses the runtime type. A subclass instance saved here is keyed by the subclass name,
            // so GetValue<BaseType>() will not find it.
            SaveValue(val.GetType().Name, val);
        }

        public void RemoveKey(string key)
        {
            // Removing a key that is absent does nothing.
            if(mDict.ContainsKey(key))
            {
                mDict.Remove(key);
            }
        }

    }
}
