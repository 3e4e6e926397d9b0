/*
 * Animates a rectangular cut-out in a dimmed overlay that shrinks onto a target UI element.
 * SetTarget records the target's centre and half-size in the canvas's local space and sets the
 * scale factor to 15. Update then eases that factor toward 1 with SmoothDamp and writes the four
 * scaled corners to the material each frame. While the factor is still changing, the centre is
 * re-read from the target and the click pass-through object is moved onto it; once it settles,
 * Update writes nothing more. Awake must run before SetTarget to cache the canvas, camera, image
 * and material.
 */
using UnityEngine;
using UnityEngine.UI;

public class FocusMaskRectangle : MonoBehaviour {
	[SerializeField]
	private RichPassRaycastEvent _PassRaycast;

	private Image _image;
	//材料
	private Material _material;
	//UGUI画布
	private Canvas _canvas;
	//UGUI摄像机
	private Camera _camera;

	/// <summary>
	/// Half of the target's width and height in canvas units, used as offsets from the centre.
	/// </summary>
	private float mRectWidth;
	private float mRectHeight;
	private Vector4[] mLocalCorners = new Vector4[4];
	private Vector4 mCenter = Vector4.zero;

	private Transform mTarget;

	private float yVelocity;
	
	private float mScaleFactor;

	void Awake () {
		_canvas = GameObject.Find("Canvas").GetComponent<Canvas>();
		_camera = _canvas.GetComponent<Camera>();
		_material = GetComponent<Image>().material;
		_image = GetComponent<Image>();
	}

	public void SetTarget(Transform target, bool isNeedBlackScreen, System.Action clickedEvent) {
		if (isNeedBlackScreen == false) {
			_image.color = new Color(0f, 0f, 0f, 0f);
		} else {
			_image.color = new Color(0f, 0f, 0f, 150f / 255f);
		}
		mTarget = target;
		Vector3[] corners = new Vector3[4];
		(target as RectTransform).GetWorldCorners(corners);

		float x = corners[0].x + (corners[3].x - corners[0].x) / 2;
		float y = corners[0].y + (corners[1].y - corners[0].y) / 2;

		Vector3 center = new Vector3(x, y, 0);
		
		Vector2 position = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform, center, _camera, out position);
		
		mCenter = new Vector4(position.x, position.y, 0, 0);
		
		Vector2 new2Pos = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[0], _camera, out new2Pos);
		Vector4 new4Pos = new Vector4(new2Pos.x, new2Pos.y,0,0);
		mLocalCorners[0] = new4Pos;
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[1], _camera, out new2Pos);
		new4Pos = new Vector4(new2Pos.x, new2Pos.y,0,0);
		mLocalCorners[1] = new4Pos;
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[2], _camera, out new2Pos);
		new4Pos = new Vector4 (new2Pos.x, new2Pos.y,0, 0);
		mLocalCorners[2] = new4Pos;
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[3], _camera, out new2Pos);
		new4Pos = new Vector4 (new2Pos.x, new2Pos.y,0, 0);
		mLocalCorners[3] = new4Pos;

		// Example: local corners at x -50 and 50 and y -30 and 30 give half-sizes of 50 and 30.
		mRectWidth = (mLocalCorners[3].x - mLocalCorners[0].x) / 2f;
		mRectHeight = (mLocalCorners[1].y - mLocalCorners[0].y) / 2f;

		// Starting at 15 puts the first corners 15 half-sizes from the centre, e.g. 750 units for
		// a half-width of 50, so the cut-out begins far outside the target.
		mScaleFactor = 15f;
		
		_PassRaycast.ClickedCallback = clickedEvent;
	}

	void Update () {
		//取对象的当前坐标，并转到用于Shader的坐标系
			float newfactor = Mathf.SmoothDamp(mScaleFactor, 1f, ref yVelocity, 0.2f);
			if (!Mathf.Approximately(newfactor, mScaleFactor))
			{
				mScaleFactor = newfactor;
				// These corners use the centre from the previous step; mCenter is refreshed only
				// after all four are written.
				_material.SetVector("_BottomLeft", new Vector4(mCenter.x - mRectWidth * mScaleFactor, mCenter.y - mRectHeight * mScaleFactor));
				_material.SetVector("_TopLeft", new Vector4(mCenter.x - mRectWidth * mScaleFactor, mCenter.y + mRectHeight * mScaleFactor));
				_material.SetVector("_TopRight", new Vector4(mCenter.x + mRectWidth * mScaleFactor, mCenter.y + mRectHeight * mScaleFactor));
				_material.SetVector("_BottomRight", new Vector4(mCenter.x + mRectWidth * mScaleFactor, mCenter.y - mRectHeight * mScaleFactor));

				mCenter = WordToCanvasPos(mTarget.transform.position);

				_PassRaycast.transform.localPosition = mCenter;
			}
    }

	private Vector2 WordToCanvasPos(Vector3 world)
    {
		Vector2 canvasPos = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle
					(_canvas.transform as RectTransform, world, _camera, out canvasPos);
		return canvasPos;
	}
}
