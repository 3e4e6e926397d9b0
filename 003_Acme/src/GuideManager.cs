/*
 * Shows a guide for a UI element found by path under the Canvas object. SetData cancels any
 * running search and starts a coroutine that retries the lookup once per frame. When the element
 * appears, it is stored on the parameters, and SetTarget activates the rectangle or circle guide
 * and passes the parameters on, or hides both for any other type. The two button handlers build
 * sample parameters for each guide type.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class GuideManager : MonoBehaviour {
	[SerializeField]
	private Transform _TestImage;

	[SerializeField]
	private RectangleGuide _RectangleGuide;

	[SerializeField]
	private CircleGuide _CircleGuide;

	private Transform mRoot;

	public Transform Root
	{
		get
		{
			if(mRoot == null)
			{
				mRoot = GameObject.Find("Canvas").transform;
			}
			return mRoot;
		}
	}
	
	/// <summary>
	/// Number of frames to keep retrying the lookup before giving up.
	/// </summary>
	private const int FIND_TARGET_CNT = 300;

	private GuideParame mParame;

	
	public void SetData(GuideParame parame) {
		// The search coroutine writes into mParame when it succeeds, so older searches are stopped
		// before a new one starts and cannot apply their target to these parameters.
		mParame = parame;
		//停止协程
		StopAllCoroutines();
		//找指定目标
		StartCoroutine(FindTarget(parame.TargetPath));
	}
	
	public void SetTarget(GuideParame parame)
	{
		//不同类型遮罩设置
		switch(parame.GuideType)
		{
		case EGuideType.Rectangle:
			_CircleGuide.gameObject.SetActive(false);
			_RectangleGuide.gameObject.SetActive(true);
			_RectangleGuide.SetData(parame);
			break;
		case EGuideType.Circle:
			_CircleGuide.gameObject.SetActive(true);
			_RectangleGuide.gameObject.SetActive(false);
			_CircleGuide.SetData(parame);
			break;
		default:
			_CircleGuide.gameObject.SetActive (false);
			_RectangleGuide.gameObject.SetActive (false);
			break;
		}
	}
	
	/// <summary>
	/// 查找指定目标
	/// </summary>
	/// <returns>The target.</returns>
	/// <param name="path">Path.</param>
	private IEnumerator FindTarget (string path)
	{
		//查找待指引按钮，默认找的是待指引按钮，也可能设置为新手教程的背景框的，比如固定位置区域显示提示信息的情况
		int findCnt = 0;
		Transform target = Root.FindChild(path);
		while(target == null)
		{
			yield return null;
			target = Root.FindChild(path);
			findCnt ++;
			// After 300 retried frames, only an error is logged and no guide is shown.
			if(findCnt >= FIND_TARGET_CNT)
			{
				Debug.LogError("无法找到到目标引导按钮:   " + path);
				yield break;
			}
			
		}
		if(target != null)
		{
			mParame.TargetTransform = target;
			SetTarget(mParame);
		}
	}

	public void OnCircleGuideBtnClicked()
	{
		GuideParame parame = new GuideParame ()
		{
			GuideType = EGuideType.Circle,
			TargetPath = "TargetImage",
			FingerOffset = new Vector3(0f, 0f),
			TipsOffset = new Vector3(-200, 300f),
			TipsStr = "这个是个circle的测试",
			ClickedEvent = myClickedEvent,
			IsNeedScreenBtn = true,
		};
		SetData (parame);
	}

	public void OnRectangleGuideBtnClicked()
	{
		// The TargetTransform set here is replaced by whatever FindTarget finds at TargetPath.
		GuideParame parame = new GuideParame ()
		{
			GuideType = EGuideType.Rectangle,
			TargetTransform = _TestImage,
			TargetPath = "TargetImage (2)",
			FingerOffset = new Vector3(0f, 200f),
			TipsOffset = new Vector3(-400, 300f),
			TipsStr = "这个是个Rectangle",
			ClickedEvent = myClickedEvent,
		};
		SetData (parame);
	}

	private void myClickedEvent()
	{
		Debug.Log ("+++++++++++++++++++++++++++++ ClickedEvent");
	}
}
