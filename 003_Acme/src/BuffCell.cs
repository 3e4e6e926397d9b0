/*
 * Shows one buff icon whose description panel is visible only while the pointer is held down on
 * it.
 */
using Acme.Client.FightModel;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

class BuffCell : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	[SerializeField]
	Image _Icon;
	[SerializeField]
	GameObject _BuffDscPanel;
	[SerializeField]
	Text BuffDsc;

	BuffModel mBuff;

	public BuffModel GetBuff()
	{
		return mBuff;
	}

	public void SetData(BuffModel buff)
	{
		mBuff = buff;
	}

	/// <summary>
	/// Reads mBuff, so SetData must be called right after instantiation, before Start runs.
	/// </summary>
	void Start()
	{
		_Icon.sprite = Resources.Load<Sprite>("Textures/Buff/" + mBuff.Cfg.Icon);
		BuffDsc.text = mBuff.Cfg.Desc;
		PlayEnterAnimation();
	}

	void PlayEnterAnimation()
	{
		// The cell jumps to triple scale at once; the zero-time tween then calls OnEnterComplete
		// by name, which shrinks the cell back to normal size over 0.3 seconds.
		gameObject.transform.localScale = new Vector3(3f, 3f, 3f);
		Hashtable ht = new Hashtable();
		ht.Add("time", 0f);
		ht.Add("scale", new Vector3(3f, 3f, 3f));
		ht.Add("easeType", iTween.EaseType.linear);
		ht.Add("oncomplete", "OnEnterComplete");
		iTween.ScaleTo(gameObject, ht);
	}

	void OnEnterComplete()
	{
		Hashtable ht = new Hashtable();
		ht.Add("time", 0.3f);
		ht.Add("scale", new Vector3(1f, 1f, 1f));
		ht.Add("easeType", iTween.EaseType.linear);
		iTween.ScaleTo(gameObject, ht);
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		_BuffDscPanel.gameObject.SetActive(true);
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		_BuffDscPanel.gameObject.SetActive(false);
	}
}
