/*
 * Moves a small guide bubble. Pop sets its text and tweens it locally 190 units below its starting
 * height over one second. Idle snaps it back.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CmtGuideAnimCtrl : MonoBehaviour
{
	[SerializeField]
	private Text _Text;
	
	private Vector2 originPos = Vector2.zero;
	private readonly float _OffY = -190;

	private void Awake()
	{
		// The start position is recorded here, before any tween moves the object.
		originPos = new Vector2(transform.localPosition.x, transform.localPosition.y);
	}

	public void LittleGuidePop(string str)
	{
		_Text.text = str;
		Pop();
	}

	public void LittleGuideIdle()
	{
		Idle();
	}

	void Pop()
	{
		var ht = new Hashtable();
		ht.Add("time", 1f);
		ht.Add("islocal", true);
		ht.Add("y", originPos.y + _OffY);
		iTween.MoveTo(gameObject, ht);
	}

	void Idle()
	{
		gameObject.transform.localPosition = originPos;

	}
}
