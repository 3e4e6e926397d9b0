/*
 * Lays out the shared pieces of a guide around its target: a click pass-through image, a highlight
 * frame, a finger, a tips box and a full-screen button. SetData stores the parameters, hides every
 * piece and starts DelayShow. After half a second, DelayShow measures the target in the canvas's
 * local space, then positions and reveals each piece according to the parameters.
 * OnScreenBtnClicked forwards to the parameters' click callback. Awake must run before DelayShow,
 * which converts points with the canvas and camera that Awake caches.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SharpGuide : MonoBehaviour {
	[SerializeField]
	private Transform _Finger;

	[SerializeField]
	private Transform _GuideTips;

	[SerializeField]
	protected Transform _PassRaycastEventImage;

	[SerializeField]
	private Transform _HightLightFrame;

	[SerializeField]
	private Button _ScreenBtn;

	[SerializeField]
	private Text _TipsText;
	
	private Canvas mCanvas;
	private Camera mCamera;

	private GuideParame mParame;

	/// <summary>
	/// Extra width and height added to the rectangle highlight frame so it sits outside the target.
	/// </summary>
	private static readonly float rectangle_with_offset = 20f;
	private static readonly float rectangle_height_offset = 20f;

	private Vector4[] mLocalCorners = new Vector4[4];
	
	private void Awake()
	{
		mCanvas = GameObject.Find("Canvas").GetComponent<Canvas>();
		mCamera = mCanvas.GetComponent<Camera>();
	}

	public virtual void SetData (GuideParame parame)
	{
		mParame = parame;

		_Finger.gameObject.SetActive(false);
		_GuideTips.gameObject.SetActive(false);
		_PassRaycastEventImage.gameObject.SetActive(false);
		_HightLightFrame.gameObject.SetActive (false);
		_ScreenBtn.gameObject.SetActive (false);

		StartCoroutine (DelayShow ());
	}

	private IEnumerator DelayShow()
	{
		// TargetTransform is measured only after this half-second wait, so its position and size
		// at that moment are what get used.
		yield return new WaitForSeconds (0.5f);

		Vector3 tragetPosition = TragerPos(mParame.TargetTransform);
		
		RectTransform tragerRect = mParame.TargetTransform as RectTransform;
		
		Vector3[] corners = new Vector3[4];
		(mParame.TargetTransform as RectTransform).GetWorldCorners(corners);
		
		float x = corners[0].x + (corners[3].x - corners[0].x) / 2;
		float y = corners[0].y + (corners[1].y - corners[0].y) / 2;
		
		Vector3 center = new Vector3(x, y, 0);
		
		Vector2 position = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle(mCanvas.transform as RectTransform, center, mCamera, out position);
		
		Vector4 mCenter = new Vector4(position.x, position.y, 0, 0);
		
		Vector2 new2Pos = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(mCanvas.transform as RectTransform, corners[0], mCamera, out new2Pos);
		Vector4 new4Pos = new Vector4(new2Pos.x, new2Pos.y,0,0);
		mLocalCorners[0] = new4Pos;
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(mCanvas.transform as RectTransform, corners[1], mCamera, out new2Pos);
		new4Pos = new Vector4(new2Pos.x, new2Pos.y,0,0);
		mLocalCorners[1] = new4Pos;
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(mCanvas.transform as RectTransform, corners[2], mCamera, out new2Pos);
		new4Pos = new Vector4 (new2Pos.x, new2Pos.y,0, 0);
		mLocalCorners[2] = new4Pos;
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(mCanvas.transform as RectTransform, corners[3], mCamera, out new2Pos);
		new4Pos = new Vector4 (new2Pos.x, new2Pos.y,0, 0);
		mLocalCorners[3] = new4Pos;
		
		
		// Size of the target in canvas units, taken from the converted bottom-left, top-left and
		// bottom-right corners.
		float rectWidth = mLocalCorners[3].x - mLocalCorners[0].x;
		float rectHeight = mLocalCorners[1].y - mLocalCorners[0].y;

		_PassRaycastEventImage.GetComponent<RectTransform> ().sizeDelta = new Vector2 (rectWidth, rectHeight);
		_PassRaycastEventImage.transform.localPosition = tragetPosition;

		_PassRaycastEventImage.gameObject.SetActive(true);

		//高亮边框
		if(mParame.GuideType == EGuideType.Rectangle)
		{
			_HightLightFrame.GetComponent<RectTransform> ().sizeDelta = new Vector2 (rectWidth + rectangle_with_offset, rectHeight + rectangle_height_offset);
			_HightLightFrame.localPosition = tragetPosition;
		}
		else if(mParame.GuideType == EGuideType.Circle)
		{
			// The circle frame uses the target's diagonal as its diameter: a 100 by 100 target
			// gets a frame about 141.4 square, where a rectangle frame would be 120 by 120.
			float diameter = Vector2.Distance(mLocalCorners[0], mLocalCorners[2]);
			
			_HightLightFrame.GetComponent<RectTransform> ().sizeDelta = new Vector2 (diameter, diameter);
			_HightLightFrame.localPosition = tragetPosition;
		}

		_HightLightFrame.gameObject.SetActive (mParame.IsHightLight);

		//手指
		_Finger.gameObject.SetActive (!(mParame.FingerOffset.x == 0f && mParame.FingerOffset.y == 0f));
		// The finger is hidden above when FingerOffset is zero on both axes, and the tips box
		// below is hidden the same way; each is placed at the target centre plus its offset.
		_Finger.localPosition = tragetPosition + mParame.FingerOffset;
		
		//提示框
		_GuideTips.gameObject.SetActive (!(mParame.TipsOffset.x == 0f && mParame.TipsOffset.y == 0f));
		_GuideTips.localPosition = tragetPosition + mParame.TipsOffset;
		
		_TipsText.text = mParame.TipsStr;

		//大屏按钮
		_ScreenBtn.gameObject.SetActive (mParame.IsNeedScreenBtn);
	}

	/// <summary>
	/// Returns the midpoint of the target's world corners, converted into the canvas's local space,
	/// as a Vector3 with a z of 0.
	/// </summary>
	private Vector3 TragerPos(Transform tragerTransform)
	{
		RectTransform tragerRect = tragerTransform as RectTransform;
		
		Vector3[] corners = new Vector3[4];
		tragerRect.GetWorldCorners(corners);
		
		float x = corners[0].x + (corners[3].x - corners[0].x) / 2;
		float y = corners[0].y + (corners[1].y - corners[0].y) / 2;
		
		Vector3 center = new Vector3(x, y, 0);
		
		Vector2 position = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle(mCanvas.transform as RectTransform, center, mCamera, out position);
		
		return new Vector3 (position.x, position.y, 0);
	}

	/// <summary>
	/// 大屏按钮点击事件
	/// </summary>
	public void OnScreenBtnClicked()
	{
		// mParame is assigned only in SetData, so this handler relies on SetData having run first.
		if(mParame.ClickedEvent != null)
		{
			mParame.ClickedEvent();
		}
	}
}
