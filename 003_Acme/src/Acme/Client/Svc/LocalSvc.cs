/*
 * Persists client settings and flags in Unity PlayerPrefs through paired getter and setter
 * methods, each reading or writing one key. Some keys are fixed strings shared by every account on
 * the device, such as volumes, vibration, login data and launch count. Others go through MakeKey,
 * which prefixes the current player's id so each player keeps separate flags. Most flags are
 * stored as strings, where any non-empty value or a marker such as "pass" means set. Per-player
 * methods need PlayerSvc to already hold a player, since MakeKey reads its PlayerId.
 */
using Acme.Client.Entities;
using Newtonsoft.Json;
using UnityEngine;

namespace Acme.Client.Svc
{
    //配置全局用到关键字, 登录账号等数据, 玩家数据除外
    //全局数据, 踢下线时不可清除
    internal class LocalSvc : Server.Common.Singleton<LocalSvc>
    {
        public LocalSvc() { }

        /// <summary>
        /// Only the global guide flag is cleared here; per-player keys and the other settings stay
        /// in PlayerPrefs.
        /// </summary>
        public void Reset()
        {
            this.ResetGuide();
        }

        public void Clear()
        {

        }

        /// <summary>
        /// Builds a per-player key from PlayerId, an underscore, then key.ToString(); for example,
        /// PlayerId "p7" and carbonId 3001 give "p7_3001". Numeric and string suffixes share this
        /// one space, so a carbon id and a guide name that print the same map to the same key.
        /// </summary>
        public string MakeKey(object key)
        {
            return Server.Common.Singleton<PlayerSvc>.Instance.Player.PlayerId + "_" + key.ToString(); ;
        }

        /// <summary>
        /// Writes an empty string rather than deleting the key. GetFinishGuide returns empty either
        /// way, because PlayerPrefs.GetString without a default gives an empty string for a missing
        /// key.
        /// </summary>
        public void ResetGuide()
        {
            PlayerPrefs.SetString("FinishGuide", string.Empty);
        }

        public void SetFinishGuide(string name)
        {            
            PlayerPrefs.SetString("FinishGuide", name);            
        }

        public string GetFinishGuide()
        {
            return PlayerPrefs.GetString("FinishGuide");
        }

        public float GetBGMVol()
        {
            // Defaults to full volume 1.0 when nothing has been saved yet. SetBGMVol stores
            // whatever float it is given, unchanged.
            return PlayerPrefs.GetFloat("BGMVolume", 1.0f);
        }

        public void SetBGMVol(float BGMVolume)
        {
            PlayerPrefs.SetFloat("BGMVolume", BGMVolume);
        }

        public float GetSoundVol()
        {
            return PlayerPrefs.GetFloat("SoundVolume", 1.0f);
        }

        public void SetSoundVol(float SoundVolume)
        {
            PlayerPrefs.SetFloat("SoundVolume", SoundVolume);
        }

        //--------以下是AccontSvc--------
        public void SetSelfLogin(SelfLoginEntity entity)
        {
            // The key is the type's full name, so one login record is kept per device. Passing
            // null deletes the key instead of storing JSON for null.
            string key = typeof(SelfLoginEntity).FullName;
            if (entity != null )
            {
                string jsonData = JsonConvert.SerializeObject(entity);
                PlayerPrefs.SetString(key, jsonData);
            }
            else
            {
                PlayerPrefs.DeleteKey(key);
            }
            
        }

        public SelfLoginEntity GetSelfLogin()
        {
            string key = typeof(SelfLoginEntity).FullName;
            string jsonData = PlayerPrefs.GetString(key, string.Empty);
            // A missing or deleted key yields an empty string here, so callers get null without
            // any deserialization attempt.
            if (string.IsNullOrEmpty(jsonData))
                return null;

            SelfLoginEntity entity = JsonConvert.DeserializeObject<SelfLoginEntity>(jsonData);
            return entity;
        }

        public ELoginType GetLoginType()
        {
            // An unset value reads as 0 and is cast straight to ELoginType; any stored int passes
            // through the cast unchanged.
            int loginType = PlayerPrefs.GetInt("LoginType", 0);
            return (ELoginType)loginType;
        }

        public void SetLoginType(ELoginType loginType)
        {
            PlayerPrefs.SetInt("LoginType", (int)loginType);
        }
        //--------以上是AccontSvc--------

        #region "city chat"

        public int GetCityOwnerFlag(int carbonId)
        {            
            // Returns 0 for a carbon that was never flagged and 1 after SetCityOwnerFlag; nothing
            // here sets it back to 0.
            string key = this.MakeKey(carbonId);
            return PlayerPrefs.GetInt(key);
        }

        public void SetCityOwnerFlag(int carbonId)
        {
            string key = this.MakeKey(carbonId);
            PlayerPrefs.SetInt(key, 1);
        }

        #endregion "city chat"        

        public long GetReadHomeRecordTimestamp()
        {
            string key = this.MakeKey("ReadHomeRecord");
            // PlayerPrefs has no long type, so the timestamp is stored as decimal text.
            // SetReadHomeRecordTimestamp(12345) stores "12345", which reads back as 12345, and an
            // unset key parses the default "0" to 0.
            return long.Parse(PlayerPrefs.GetString(key, "0"));
        }

        public void SetReadHomeRecordTimestamp(long timestamp)
        {
            string key = this.MakeKey("ReadHomeRecord");
            PlayerPrefs.SetString(key, timestamp.ToString());
        }

        public string GetIsPassPlunderGuide()
        {
            string key = this.MakeKey("PlunderGuide");
            // Returns "Pass" once SetIsPassPlunderGuide has run and an empty string before that,
            // so callers test the string rather than a bool.
            return PlayerPrefs.GetString(key, string.Empty);
        }
        
        public void SetIsPassPlunderGuide()
        {
            string key = this.MakeKey("PlunderGuide");
            PlayerPrefs.SetString(key, "Pass");
        }

        public string GetHomeGuideCollect()
        {
            string key = this.MakeKey("HomeGuideCollect");
            return PlayerPrefs.GetString(key, string.Empty);
        }
        
        public void SetHomeGuideCollect()
        {
            string key = this.MakeKey("HomeGuideCollect");
            PlayerPrefs.SetString(key, "Pass");
        }
     
        public bool GetIsHomeHosting()
        {
            string key = this.MakeKey("HomeHosting");
            string value = PlayerPrefs.GetString(key, string.Empty);
            // Any non-empty value counts as hosting. SetIsHomeHosting(false) writes an empty
            // string, which reads back as false just like a key that was never written.
            return !string.IsNullOrEmpty(value);
        }

        public void SetIsHomeHosting(bool isHosting)
        {
            string key = this.MakeKey("HomeHosting");
            if (isHosting == true)
            {
                PlayerPrefs.SetString(key, "yes");
            }
            else
            {
                PlayerPrefs.SetString(key, string.Empty);
            }
        }

        #region "new fight guide"

        public string GetNewFightGuide(string name)
        {
            // The guide name itself is the per-player key suffix. The value is "pass" after
            // SetNewFightGuide and empty otherwise.
            string key = this.MakeKey(name);
            return PlayerPrefs.GetString(key);
        }

        public void SetNewFightGuide(string name)
        {
            string key = this.MakeKey(name);
            PlayerPrefs.SetString(key, "pass");
        }

        public void ResetNewFightGuide()
        {
            // Blanks the flag for every key in the fight guide config maps of the three guide
            // carbons, so GetNewFightGuide returns empty for each of them again. Names not present
            // in those maps keep their values.
            var map = Server.Common.Singleton<Configs.Rich.Mgr.ClientFightGuideCfgCollection>.Instance.GetMap(CarbonSvc.GUIDE_CARBON_ID_1);
            foreach (var iter in map)
            {                
                string key = this.MakeKey(iter.Key);
                PlayerPrefs.SetString(key, string.Empty);
            }

            map = Server.Common.Singleton<Configs.Rich.Mgr.ClientFightGuideCfgCollection>.Instance.GetMap(CarbonSvc.GUIDE_CARBON_ID_2);
            foreach (var iter in map)
            {
                string key = this.MakeKey(iter.Key);
                PlayerPrefs.SetString(key, string.Empty);
            }

            map = Server.Common.Singleton<Configs.Rich.Mgr.ClientFightGuideCfgCollection>.Instance.GetMap(CarbonSvc.GUIDE_CARBON_ID_3);
            foreach (var iter in map)
            {
                string key = this.MakeKey(iter.Key);
                PlayerPrefs.SetString(key, string.Empty);
            }
        }

        #endregion "new fight guide"

        public string GetManualRedpoint()
        {
            string key = this.MakeKey("ManualRedpoint");
            return PlayerPrefs.GetString(key);
        }

        public void SetManualRedpoint()
        {
            string key = this.MakeKey("ManualRedpoint");
            PlayerPrefs.SetString(key, "pass");
        }

        public bool GetIsRecordStatistics(string name)
        {
            string key = this.MakeKey(name);
            // SetRecordStatistics marks a named event once per player with "p"; no method here
            // unmarks it.
            string isRecord = PlayerPrefs.GetString(key, string.Empty);
            return !string.IsNullOrEmpty(isRecord);
        }

        public void SetRecordStatistics(string name)
        {
            string key = this.MakeKey(name);
            PlayerPrefs.SetString(key, "p");
        }

        //1--手机震动，0--关闭震动  
        public bool GetIsVibrate()
        {
            // The default of 1 means vibration is on for a device that never saved a choice; only
            // the exact value 1 reads as on.
            return PlayerPrefs.GetInt("Vibrate", 1) == 1;
        }

        public void SetVibrate(bool isOn)
        {
            int iIsOn = isOn ? 1 : 0;
            PlayerPrefs.SetInt("Vibrate", iIsOn);
        }

        public bool GetIsPopServerNotice()
        {
            string key = this.MakeKey("PopServerNotice");
            string value = PlayerPrefs.GetString(key, string.Empty);
            // The stored value is inverted: empty or missing means the notice should pop, so the
            // default is true. SetIsPopServerNotice(false) stores "NotPop" to suppress it.
            return string.IsNullOrEmpty(value);
        }

        public void SetIsPopServerNotice(bool isPop)
        {
            string key = this.MakeKey("PopServerNotice");
            if (isPop == true)
            {
                PlayerPrefs.SetString(key, string.Empty);
            }
            else
            {
                PlayerPrefs.SetString(key, "NotPop");
            }
        }

        //获取游戏启动次数
        public int GetLaunchCnt()
        {
            // Defaults to 1 when nothing is stored. This class only reads and writes the value, so
            // any counting up is done by the caller.
            return PlayerPrefs.GetInt("LauncherCnt", 1);
        }

        public void SetLaunchCnt(int cnt)
        {
            PlayerPrefs.SetInt("LauncherCnt", cnt);
        }
    }
}
