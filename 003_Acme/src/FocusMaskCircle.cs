/*
 * Drives a circular spotlight cut into a dimmed overlay image. SetTarget measures the target
 * RectTransform in the canvas's local space, hands its centre and corners to the image's material,
 * and starts the radius at the farthest canvas corner. Update then eases the radius down to the
 * target's size each frame, keeps the centre on the target and moves the click pass-through object
 * with it, stopping once the radius settles. Awake must run first, since it caches the canvas,
 * camera, image and material that every other method uses.
 */
using UnityEngine;
using UnityEngine.UI;

public class FocusMaskCircle : MonoBehaviour {
	
	//描边大小
	private static readonly float diameter_offset = -12f;

	[SerializeField]
	private RichPassRaycastEvent _PassRaycast;

	private Image _image;
	//材料
	private Material _material;
	//UGUI画布
	private Canvas _canvas;
	//UGUI摄像机
	private Camera _camera;
	//指定直径
	private float _diameter;
	//当前直径
	private float _current;
	//指定对象
	private Transform mTarget;
	//是否启动动画变化
	private bool _isPlaying;

	private float yVelocity;
	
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
		//输出UGUI左下角、左上角、右上角、右下角坐标
		(target as RectTransform).GetWorldCorners(corners);
		//计算指定直径，角落与角落的一半
		_diameter = Vector2.Distance(WordToCanvasPos(corners[0]), WordToCanvasPos(corners[2])) / 2;

		float x = corners[0].x + (corners[3].x - corners[0].x) / 2;
		float y = corners[0].y + (corners[1].y - corners[0].y) / 2;

		Vector3 center = new Vector3(x, y, 0);

		Vector2 pos = Vector2.zero;
		RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform, center, _camera, out pos);

		center = new Vector4(pos.x, pos.y, 0, 0);

		_material.SetVector("_Center", center);

		Vector2 new2Pos = Vector2.zero;
		//转到用于Shader的坐标系
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[0], _camera, out new2Pos);
		Vector4 new4Pos = new Vector4(new2Pos.x, new2Pos.y,0,0);
		_material.SetVector("_BottomLeft", new4Pos);
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[1], _camera, out new2Pos);
		new4Pos = new Vector4(new2Pos.x, new2Pos.y,0,0);
		_material.SetVector("_TopLeft", new4Pos);
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[2], _camera, out new2Pos);
		new4Pos = new Vector4 (new2Pos.x, new2Pos.y,0, 0);
		_material.SetVector("_TopRight", new4Pos);
		
		RectTransformUtility.ScreenPointToLocalPointInRectangle
			(_canvas.transform as RectTransform, corners[3], _camera, out new2Pos);
		new4Pos = new Vector4 (new2Pos.x, new2Pos.y,0, 0);
		_material.SetVector("_BottomRight", new4Pos);
		
		(_canvas.transform as RectTransform).GetWorldCorners(corners);
		//遍历canvas的4个角落，并取用于Shader的坐标系，然后取最大值
		for (int i = 0; i < corners.Length; i++)
		{
			// Starting the radius at the largest distance from the centre to any canvas corner
			// makes the hole first uncover the whole canvas before it shrinks.
			_current = Mathf.Max(Vector3.Distance(WordToCanvasPos(corners[i]), center), _current);
		}


		_material.SetFloat("_Silder", _current);
		//开始执行动画
		PlayAnima();

		_PassRaycast.ClickedCallback = clickedEvent;
	}

	
	private void PlayAnima () {
		_isPlaying = true;
	}
	
	void Update ()
    {
		if (_isPlaying)
		{
			// SmoothDamp with a 0.2 second smoothing time carries yVelocity between frames; when a
			// step no longer changes _current, the animation ends and the centre stops tracking
			// the target.
			float newCurrent = Mathf.SmoothDamp(_current, (_diameter + diameter_offset), ref yVelocity, 0.2f);
			if (!Mathf.Approximately(newCurrent, _current))
			{
				_current = newCurrent;
				_material.SetFloat("_Silder", _current);
			}
			else
			{
				_isPlaying = false;
			}

			//取对象的当前坐标，并转到用于Shader的坐标系
			Vector2 targetPos = WordToCanvasPos(mTarget.transform.position);
			_material.SetVector("_Center", targetPos);

			_PassRaycast.transform.localPosition = targetPos;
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
