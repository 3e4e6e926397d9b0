using System;
using UnityEngine;

/// <summary>
/// None hides both guide shapes in GuideManager.SetTarget.
/// </summary>
public enum EGuideType
{
	None,
	Rectangle,
	Circle
}

/// <summary>
/// Mutable settings for one guide step, filled by the caller and read when the guide is shown.
/// </summary>
public class GuideParame
{
    #region 公共参数

    #region 主要

	private EGuideType mGuideType;
	
	private string mTargetPath;
	
	private Transform mTargetTransform;
	
	/// <summary>
	/// Invoked after a tap passes through the hole, and by the full-screen button.
	/// </summary>
	private Action mClickedEvent;
	
	private bool mIsNeedScreenBtn;

	/// <summary>
	/// A zero x and y hides the finger; z is ignored for that test.
	/// </summary>
	private Vector3 mFingerOffset = Vector3.zero;
	
	/// <summary>
	/// A zero x and y hides the tips box, regardless of TipsStr.
	/// </summary>
	private Vector3 mTipsOffset = Vector3.zero;
	
    /// 引导框上的tips提示信息
	private string mTipsStr = string.Empty;
	
    //高亮
	private bool mIsHighLight = true;

    //需要黑色背景
	private bool mIsNeedBlackScreen = true;

    #endregion

    #region 额外

    /// <summary>
    /// Public field shared with the Sound property; either one may be used.
    /// </summary>
    public String mSound = null;

    #endregion

    #endregion


    #region 公共属性

    /// <summary>
    /// 获取或设置引导类型，不同类型不同引导。
    /// </summary>
    /// <value>The type of the guide.</value>
    public EGuideType GuideType
	{
		get
		{
			return mGuideType;
		}
		set 
		{
			mGuideType = value;
		}
	}
	

	/// <summary>
	/// 获取或设置待引导的  路径
	/// </summary>
	/// <value>The target path.</value>
	public string TargetPath
	{
		get
		{
			return mTargetPath;
		}
		set 
		{
			mTargetPath = value;
		}
	}

	/// <summary>
	/// 获取或设置待引导的  对象对象
	/// </summary>
	/// <value>The target transform.</value>
	public Transform TargetTransform
	{
		get
		{
			return mTargetTransform;
		}
		set 
		{
			mTargetTransform = value;
		}
	}

	/// <summary>
	/// 获取或设置手指出现的相对坐标
	/// </summary>
	/// <value>The finger offset.</value>
	public Vector3 FingerOffset
	{
		get
		{
			return mFingerOffset;
		}
		set 
		{
			mFingerOffset = value;
		}
	}

	/// <summary>
	/// 获取或设置提示框出现的相对坐标
	/// </summary>
	/// <value>The tips offset.</value>
	public Vector3 TipsOffset
	{
		get
		{
			return mTipsOffset;
		}
		set 
		{
			mTipsOffset = value;
		}
	}

	/// <summary>
	/// 获取或设置提示框的tips文本
	/// </summary>
	/// <value>The tips string.</value>
	public string TipsStr
	{
		get
		{
			return mTipsStr;
		}
		set 
		{
			mTipsStr = value;
		}
	}
	

	/// <summary>
	/// 获取或设置被指引控件点击之后的回调
	/// </summary>
	/// <value>The clicked event.</value>
	public Action ClickedEvent
	{
		get
		{
			return mClickedEvent;
		}
		set 
		{
			mClickedEvent = value;
		}
	}
	

	/// <summary>
	/// 获取或设置是否需要大屏按钮
	/// </summary>
	/// <value>Whether a screen button is needed.</value>
	public bool IsNeedScreenBtn
	{
		get
		{
			return mIsNeedScreenBtn;
		}
		set 
		{
			mIsNeedScreenBtn = value;
		}
	}
	
	/// <summary>
	/// 获取或设置是否高亮
	/// </summary>
	/// <value>Whether the highlight frame is shown.</value>
	public bool IsHightLight
	{
		get
		{
			return mIsHighLight;
		}
		set 
		{
			mIsHighLight = value;
		}
	}

	/// <summary>
	/// 解说声音
	/// </summary>
	public string Sound {
		get { return mSound; }
		set { mSound = value; }
	}

	/// <summary>
	/// 是否需要黑色背景
	/// </summary>
	public bool IsNeedBlackScreen {
		get { return mIsNeedBlackScreen; }
		set { mIsNeedBlackScreen = value; }
	}
	#endregion
}
