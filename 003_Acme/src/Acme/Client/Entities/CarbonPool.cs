/*
 * Caches the player's carbons on the client, keyed by carbon id. Deserialize replaces the whole
 * cache from an SC_Carbon_GetCarbonList response, and UpdateCarbon merges one Carbon_CarbonData at
 * a time. The query methods scan every entry and filter by each entity's config session and
 * difficulty and by its status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Configs.Rich;
using Acme.Protoes;

namespace Acme.Client.Entities
{
	public class CarbonPool:IProtoSerializable
	{
		//carbonId
		Dictionary<int, CarbonEntity> mCarbonDict =new Dictionary<int,CarbonEntity>();

		public void Clear() {
			mCarbonDict.Clear();
		}

		public List<CarbonEntity> GetCarbonList() {
			return mCarbonDict.Values.ToList<CarbonEntity>();
		}

		public CarbonEntity GetCarbon(int carbonId) {
			CarbonEntity carbon;
			// TryGetValue leaves carbon at its default when the id is missing, so an unknown id
			// returns null.
			mCarbonDict.TryGetValue(carbonId, out carbon);
			return carbon;
		}

		public void UpdateCarbon(Carbon_CarbonData carbonData)
		{
			// A known id is updated in place, so references already returned by GetCarbon or
			// GetCarbonList see the new values. An id not yet seen creates and adds a new entity.
			CarbonEntity oldCarbon = GetCarbon(carbonData.CarbonId);
			if(oldCarbon == null){
				oldCarbon = new CarbonEntity(carbonData);
				mCarbonDict.Add(oldCarbon.CarbonId, oldCarbon);
			}else {
				oldCarbon.UpDate(carbonData);
			}
		}

		/// <summary>
		/// 判断当前session是否开启
		/// </summary>
		/// <param name="sessionId"></param>
		public bool IsUnLockSession(int sessionId)
		{
			// A session counts as unlocked as soon as any of its carbons is in the pool, whatever
			// that carbon's status.
			var pairList = mCarbonDict.Where(t => t.Value.Info.CarbonSession == sessionId);
			return pairList.Count() > 0;
		}

		/// <summary>
		/// 获取指定sessionId和指定难度下的最后通过的副本
		/// </summary>
		/// <param name="sessionId"></param>
		/// <param name="eDifficulty"></param>
		public CarbonEntity GetMaxPassedCarbonByDifficulty(int sessionId, ECarbonDifficulty eDifficulty)
		{
			// Picks the passed carbon with the highest id. For example, passed ids 1003 and 1005
			// in the session at that difficulty give 1005. Returns null when nothing matches.
			var resultEnumerable = from carbon in mCarbonDict
							where carbon.Value.Info.Difficulty == eDifficulty &&
							carbon.Value.Status == Carbon_CarbonStatus.CarbonStatus_Passed &&
							carbon.Value.Info.CarbonSession == sessionId
							orderby carbon.Key descending
							select carbon;
			var resultList = resultEnumerable.ToList();
			if (resultList.Count > 0)
			{
				return resultList.First().Value;
			}
			return null;
		}

		/// <summary>
		/// 指定session是否包含了噩梦难度的副本
		/// </summary>
		/// <param name="sessionId"></param>
		public bool IsHaveHardDifficultyCarbon(int sessionId)
		{
			bool found = false;
			foreach (var kv in mCarbonDict)
			{
				var carbon = kv.Value;
				if (carbon.Info.Difficulty == ECarbonDifficulty.Hard && carbon.Info.CarbonSession == sessionId)
				{
					found = true;
					break;
				}
			}
			return found;
		}

		/// <summary>
		/// 指定session是否包含了未通过的副本
		/// </summary>
		/// <param name="sessionId"></param>
		public bool IsHaveNotPassedCarbon(int sessionId)
		{
			bool found = false;
			foreach (var kv in mCarbonDict)
			{
				var carbon = kv.Value;
				// Only Unlocked counts as not passed here, so Locked carbons are ignored.
				if (carbon.Info.CarbonSession == sessionId && carbon.Status == Carbon_CarbonStatus.CarbonStatus_Unlocked)
				{
					found = true;
					break;
				}
			}
			return found;
		}
		
		#region 序列化和反序列化
		public void Deserialize(object rawData)
		{
			// Clearing first makes the pool hold exactly the list's entries. A CarbonId that
			// appears twice in the list makes Add throw.
			this.Clear();
			SC_Carbon_GetCarbonList data = rawData as SC_Carbon_GetCarbonList;
			foreach (Carbon_CarbonData item in data.CarbonDataList)
			{
				CarbonEntity carbon = new CarbonEntity(item);
				mCarbonDict.Add(carbon.CarbonId, carbon);
			}
		}

		public object Serialize()
		{
			throw new NotSupportedException();
		}
		#endregion
	}
}
