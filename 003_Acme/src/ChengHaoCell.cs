/*
 * Shows one ChengHao entry's sprite by id, grayed out while locked, with a checkmark that can be
 * toggled. A click passes the id to the callback given in SetData.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class ChengHaoCell : MonoBehaviour
{
	[SerializeField]
	private Image _Image;
	
	[SerializeField]
	private GameObject _Checkmark;
	
	private long mId;
	
	private bool mIsUnlocked;
	
	private System.Action<long> mCb;
	

	public void SetData(long id)
	{
		// The entry is treated as unlocked and has no callback, so clicks do nothing.
		SetData(id, true, null);
	}

	public void SetData(long id, bool isUnlocked, System.Action<long> cb)
	{
		mId = id;
		mIsUnlocked = isUnlocked;
		mCb = cb;
		// The checkmark is always cleared here, so callers must set it after SetData.
		_Checkmark.SetActive(false);

		Refresh();
	}

	public void SetCheckmarkActive(bool isActive)
	{
		_Checkmark.SetActive(isActive);
	}

	public void Refresh()
	{
		_Image.SetGray(!mIsUnlocked);
		_Image.sprite = Singleton<HelpSvc>.Instance.GetChengHao(mId);
	}

	public void OnBtnClicked()
	{
		if (mCb != null)
		{
			mCb(mId);
		}
	}
}
