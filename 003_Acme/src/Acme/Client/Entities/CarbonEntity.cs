/*
 * Keeps the client's record of one carbon: the config row from CarbonCfgCollection plus the
 * status, stars, challenge flag, score and award flag sent by the server. An entity is built
 * either from a config row alone or from a Carbon_CarbonData message. Later messages go through
 * UpDate, which refreshes the server fields and keeps the config row. Serializing is not
 * supported.
 */
using System;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Client.Entities
{
	public class CarbonEntity : IProtoSerializable
    {
		/// <summary>
		/// 副本信息
		/// </summary>
		private CarbonInfo mInfo;

		/// <summary>
		/// An entity built from CarbonInfo alone reports Locked, zero stars and not challenged
		/// until server data arrives.
		/// </summary>
		private Carbon_CarbonStatus mStatus = Carbon_CarbonStatus. CarbonStatus_Locked;
		/// <summary>
		/// 副本状态
		/// </summary>
		public Carbon_CarbonStatus Status
		{
			get
			{
				return mStatus;
			}
			set
			{
				this.mStatus = value;
			}
		}

		private int mCarbonStar;
		/// <summary>
		/// 副本星级
		/// </summary>
		public int CarbonStar
		{
			get { return mCarbonStar; }
		}

		private bool mIsChallenged;
		/// <summary>
		/// 副本是否挑战过
		/// </summary>
		public bool IsChallenged
		{
			get { return mIsChallenged; }
		}

		/// <summary>
		/// 本次胜利获取的分数
		/// </summary>
		public int Score { get; set; }

		/// <summary>
		/// 天际塔附加奖励是否领取过
		/// </summary>
		public bool IsTianJiTaAwardPicked { get; set; }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		public CarbonEntity(CarbonInfo info)
		{
			this.mInfo = info;
		}

		public CarbonEntity(Carbon_CarbonData rawData)
		{
			this.Deserialize(rawData);
		}

		public CarbonInfo Info
		{
			get { return mInfo; }
		}

		public int CarbonId
		{
			// Reads through mInfo, so it throws NullReferenceException whenever mInfo is null.
			get { return this.mInfo.CarbonId; }
		}

		public void Deserialize(object rawData)
        {
			Carbon_CarbonData data = rawData as Carbon_CarbonData;
			this.mInfo = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(data.CarbonId);
			this.mStatus = data.Status;
			this.mCarbonStar = data.StarNum;
			this.mIsChallenged = data.IsChallenged;
			this.Score = data.Score;
			this.IsTianJiTaAwardPicked = data.IsTianJiTaAwardPicked;
		}

        public object Serialize()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Leaves mInfo alone, so the carbon id and the config row stay as first set.
        /// </summary>
        public void UpDate(Carbon_CarbonData carbonData)
		{
			mStatus = carbonData.Status;
			mCarbonStar = carbonData.StarNum;
			mIsChallenged = carbonData.IsChallenged;
			Score = carbonData.Score;
			IsTianJiTaAwardPicked = carbonData.IsTianJiTaAwardPicked;
		}
    }
}
