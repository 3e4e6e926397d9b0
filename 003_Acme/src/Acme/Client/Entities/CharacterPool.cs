/*
 * Keeps one CharacterEntity per character id, built from CharacterCfgCollection rows. Clear
 * rebuilds the pool from every config row with IsUing and marks random characters owned.
 * GetOrCreatCharacter is the only place entities are added; it returns null for ids without a
 * config row, and queries such as IsOwnedCha go through it, so they can add entries too.
 * Deserialize applies the server's unlocked list and marks each listed character owned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Protoes;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Client.Svc;

namespace Acme.Client.Entities
{
    /// <summary>
    /// 角色池，相当于是玩家已经开启（购买）的角色容器
    /// </summary>
    public class CharacterPool : IProtoSerializable
    {
        /// <summary>
        /// Keyed by ChaId.
        /// </summary>
        protected Dictionary<int, CharacterEntity> mCharacterMap = new Dictionary<int, CharacterEntity>();

        /// <summary>
        /// Calls Clear so a new pool already holds every IsUing character.
        /// </summary>
        public CharacterPool()
        {
            Clear();
        }

        public void Clear()
        {
            mCharacterMap.Clear();

            // Only IsUing rows get entities here; other ids are added on demand by
            // GetOrCreatCharacter.
            foreach (var info in Singleton<CharacterCfgCollection>.Instance.GetCfgMap().Values)
            {
                if (info.IsUing)
                {
                    var ownedCha = GetOrCreatCharacter(info.ChaId);
                    if (Singleton<HelpSvc>.Instance.IsRandomCha(info.ChaId))
                    {
                        //初始化随机角色
                        ownedCha.IsOwned = true;
                    }

                }
            }
        }

        /// <summary>
        /// By default random characters are left out even though Clear marks them owned.
        /// </summary>
        public List<CharacterEntity> GetOwnedChas(bool includeRandomCha = false)
        {
            Func<CharacterEntity, bool> filter = c =>
            {
                if (!c.IsOwned)
                {
                    return false;
                }
                if (!includeRandomCha && Singleton<HelpSvc>.Instance.IsRandomCha(c.ChaId))
                {
                    return false;
                }
                return true;
            };
            var chas = from x in mCharacterMap.Values where filter(x) select x;
            return chas.ToList();
        }

        /// <summary>
        /// The filter is applied only to ids HelpSvc counts as normal and must not be null.
        /// </summary>
        public List<CharacterEntity> GetNormalChas(Func<CharacterEntity, bool> filter)
        {
            var chas = from kv in mCharacterMap
                    where Singleton<HelpSvc>.Instance.IsNormalCha(kv.Key) && filter(kv.Value) == true
                    select kv.Value;
            return chas.ToList();
        }

        /// <summary>
        /// An unseen configured id gets an unowned entity added before returning false; an id with
        /// no config row also gives false.
        /// </summary>
        public bool IsOwnedCha(int chaId)
        {
            var chaEntity = GetOrCreatCharacter(chaId);
            if (chaEntity == null || !chaEntity.IsOwned)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Owned characters plus those flagged IsWeekFree.
        /// </summary>
        public List<CharacterEntity> GetAllCanUseChas()
        {
            var chas = from x in mCharacterMap where x.Value.IsOwned || x.Value.IsWeekFree select x.Value;
            return chas.ToList();
        }

        /// <summary>
        /// Linear scan over a freshly built list on each call.
        /// </summary>
        public bool IsCanUse(int charId)
        {
            var chas = GetAllCanUseChas();
            var isCanUse = false;

            foreach (var item in chas)
            {
                if (charId == item.ChaId)
                {
                    isCanUse = true;
                    break;
                }
            }

            return isCanUse;
        }

        /// <summary>
        /// Returns null only when the id is neither in the pool nor in the config; new entities
        /// start at level 0 with default parts.
        /// </summary>
        public CharacterEntity GetOrCreatCharacter(int chaId)
        {
            CharacterEntity ret;
            mCharacterMap.TryGetValue(chaId, out ret);

            if (ret == null)
            {
                #region 角色池不包含的角色，添加新的角色到角色池
                var chaInfo = Singleton<CharacterCfgCollection>.Instance.GetCfgRow(chaId);
                if (chaInfo != null)
                {
                    ret = new CharacterEntity(chaId);
                    mCharacterMap.Add(chaId, ret);
                }
                #endregion
            }
            return ret;
        }

        /// <summary>
        /// Ids without a config row are ignored and null is returned; unlike Deserialize this
        /// leaves IsOwned unchanged.
        /// </summary>
        public CharacterEntity UpdateCha(Character_ChaInfo chaData)
        {
            var chaEntity = GetOrCreatCharacter(chaData.ChaId);
            if (chaEntity != null)
            {
                chaEntity.Deserialize(chaData);
            }
            return chaEntity;
        }

        #region IProtoSerializable
        /// <summary>
        /// Merges into the existing pool: characters absent from ChaList keep their current state,
        /// and ids without config are skipped.
        /// </summary>
        public virtual void Deserialize(object rawData)
        {
            var data = rawData as SC_Character_GetUnlockedChas;
            foreach (var chaData in data.ChaList)
            {
                var chaEntity = GetOrCreatCharacter(chaData.ChaId);
                if (chaEntity == null)
                {
                    continue;
                }
                chaEntity.Deserialize(chaData);
                chaEntity.IsOwned = true;
            }
        }

        public object Serialize()
        {
            throw new Exception();
        }

        #endregion
    }
}
