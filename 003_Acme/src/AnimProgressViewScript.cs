/*
 * Animates a progress display from a start value to a target over a set time, using an iTween
 * value tween, and pushes each intermediate value into the serialized ProgressViewScript. SetData
 * copies the Param fields into the component and starts the tween. iTween then calls OnUpdate with
 * each value and OnComplete at the end. AnimFinishImmediatly stops the tween, writes the final
 * values and goes through the same completion path.
 */
using System;
using System.Collections;
using UnityEngine;
using AcmeFramework;

public class AnimProgressViewScript : RectTransformBaseScript
{
	#region 类

	public class Param {
		/// <summary>
		/// 动画播放时，每次更新的回调
		/// </summary>
		public Action<AnimProgressViewScript> UpdateCb;

		/// <summary>
		/// 动画结束时调用
		/// </summary>
		public Action FinishedCb;

		/// <summary>
		/// 总值
		/// </summary>
		public float TotalVla;

		/// <summary>
		/// 当前值
		/// </summary>
		public float FramVal;

		/// <summary>
		/// 目标值
		/// </summary>
		public float ToVal;

		/// <summary>
		/// 当前偏移值
		/// </summary>
		public float Offset;

		/// <summary>
		/// 需要花费的时间
		/// </summary>
		public float Time;

		/// <summary>
		/// 字符回调函数
		/// </summary>
		public Func<float, float, string> LableFunc = (cur,total)=>{
			// The default label casts both values to int, so 37.8 of 100 shows as "37/100".
			return string.Format("{0}/{1}", (int)cur, (int)total);
		};
    }

	#endregion


	#region 系统变量

	[SerializeField]
	private ProgressViewScript mProgress;

	#endregion

	#region 成员变量
	/// <summary>
	/// 总值
	/// </summary>
	[HideInInspector]
	public float TotalVla;

	/// <summary>
	/// 当前偏移值
	/// </summary>
	[HideInInspector]
	public float Offset;

	/// <summary>
	/// 当前值
	/// </summary>
	public float CurVal{ get; private set; }

	/// <summary>
	/// 是否动画正在播放
	/// </summary>
	public bool IsPlaying{ get; private set; }

	/// <summary>
	/// 动画播放时，每次更新的回调
	/// </summary>
	protected Action<AnimProgressViewScript> mUpdateFunc;

	/// <summary>
	/// 字符回调函数
	/// </summary>
	protected Func<float, float, string> mLableFunc;

	/// <summary>
	/// 动画结束时调用
	/// </summary>
	protected Action mFinishedCb;

	private int mSerId;

	#endregion


	#region 系统方法
	/// <summary>
	/// Stops the tween so iTween no longer sends update messages to an object that is being
	/// destroyed.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
		iTween.Stop(gameObject);
	}

	#endregion

	/// <summary>
	/// 设置参数，并播放动画
	/// </summary>
	public void SetData (Param param)
	{
        // Any running tween is stopped first, so two tweens never drive the same view at once.
        iTween.Stop(gameObject);
        TotalVla = param.TotalVla;
		Offset = param.Offset;
		mUpdateFunc = param.UpdateCb;
		mFinishedCb = param.FinishedCb;
		mLableFunc = param.LableFunc;

		var args = new Hashtable();
		args.Add("from", param.FramVal);
		args.Add("to", param.ToVal);
		args.Add("time", param.Time);
		// iTween delivers these by method name, so renaming OnUpdate or OnComplete breaks the
		// animation without any compile error.
		args.Add("onupdate", "OnUpdate");
		args.Add("oncomplete", "OnComplete");

		iTween.ValueTo(gameObject, args);

        IsPlaying = true;
    }

	protected void OnUpdate(float val)
	{
		CurVal = val;
        
        if(mUpdateFunc != null)
    		mUpdateFunc(this);
		mProgress.SetData(CurVal, TotalVla, Offset, mLableFunc);

        // The counter is never reset, so across all animations the scroll sound plays on updates
        // 0, 3, 6 and so on.
        if ((mSerId++) % 3 == 0)
        {
            AudioManager.Instance.PlaySound("NumScroll", transform);
        }
    }

	private void OnComplete()
	{
        IsPlaying = false;

        if (mFinishedCb != null)
        {
            mFinishedCb();
        }
	}

    /// <summary>
    /// 直接强制结束动画
    /// </summary>
    /// <param name="curVal">结束时的当前值</param>
    public void AnimFinishImmediatly(float curVal, float totalVal, float offset)
    {
        iTween.Stop(gameObject);

        CurVal = curVal;
        TotalVla = totalVal;
        Offset = offset;
        mProgress.SetData(CurVal, TotalVla, Offset, mLableFunc);

        // Reuses OnComplete so that IsPlaying clears and the finished callback runs just as when
        // the tween ends.
        OnComplete();
    }
}
