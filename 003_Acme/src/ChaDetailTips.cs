/*
 * A character detail panel filled either from a CharacterEntity or, given only an id, from the
 * character config row. Both SetData overloads set mChaInfo and call Refresh, which fills the
 * text, type icon and equip types from mChaInfo and picks the 3D model and card source by whether
 * mCharacterEntity is set. Destruction, through IDirectedDestroyAble or the Smr button, removes
 * the panel's GameObject.
 */
using UnityEngine;
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Configs.Rich;

class ChaDetailTips : PageBase, IDirectedDestroyAble
{
	//========== public ===============
    public void SetData(CharacterEntity character)
    {
        mCharacterEntity = character;
		mChaInfo = mCharacterEntity.ChaInfo;
        Refresh();
    }

    /// <summary>
    /// With only an id, mCharacterEntity is cleared, so Refresh draws from config.
    /// </summary>
    public void SetData(int chaId)
    {
        mCharacterEntity = null;
        mChaInfo = Acme.Configs.Rich.Mgr.CharacterCfgCollection.Instance.GetCfgRow(chaId);
        Refresh();
    }

    void Refresh()
    {
        // Ownership is asked of the service by id, not read from the entity, so a config-only
        // panel also clears the hint for owned characters; otherwise GetPathDesc is formatted into
        // the RichString template.
        if (ChaSvc.Instance.IsOwnedCha(mChaInfo.ChaId))
        {
            _UnlockInfo.text = string.Empty;
        }
        else { 
            _UnlockInfo.text = string.Format(RichString.获取途径X, mChaInfo.GetPathDesc);
        }

        _Name.text = mChaInfo.Name;
        _Dsc.text = mChaInfo.Desc;
        _EquipTypeGroup.SetData(mChaInfo.EquipType);
        _TypeImage.sprite = Acme.Server.Common.Singleton<Acme.Client.Svc.HelpSvc>.Instance.GetChaTypeIcon(mChaInfo);


        GameObject go;
        // With an entity, the model and card reflect its state; without one, the model is built
        // from config with a null second argument and the card gets the id with 1.
        if (mCharacterEntity != null)
        {
            go = _Pivot_3DChaScript.Init(mCharacterEntity);
            _ChaCardDetail.SetData(mCharacterEntity);
        }
        else
        {
            go = _Pivot_3DChaScript.Init(mChaInfo,null);
            _ChaCardDetail.SetData(mChaInfo.ChaId, 1);
        }


        HelpSvc.Instance.SetLayerWithAllChild(go, (int)ELayer.比价);

        _Pivot_3DChaScript.Idle();
        // The Smr button root is hidden on every refresh, whichever SetData was used.
        _ChangeSmrBtnRoot.SetActive(false);
    }

	public void OnChangeSmrBtnClicked()
	{
		if (mCharacterEntity == null)
		{
			return;
		}
		// A config-only panel does nothing here; otherwise the Smr page replaces the current page
		// before this panel destroys itself.
		CmtSceneScript.Instance.PageContainer.ReplacePage((int)EPageId.ChangeSmrPage, mCharacterEntity);
		DestroySelf();
	}

    public void DirectedDestroy()
    {
        DestroySelf();
    }

    public void DestroySelf()
    {
        Destroy(gameObject);
    }



    public override void Register()
    {
        
    }

    public override void UnRegister()
    {
        
    }

	//============== private ============
    public GameObject _ChangeSmrBtnRoot;
    public Text _Dsc;
	public Text _Name;
	
	public EquipTypeGroupScript _EquipTypeGroup;

    [SerializeField] Pivot_3DChaScript _Pivot_3DChaScript;
    [SerializeField] ChaCardDetailScript _ChaCardDetail;
    [SerializeField] Text _UnlockInfo;

    [SerializeField] Image _TypeImage;

	private CharacterEntity mCharacterEntity;
	private ChaInfo mChaInfo;

    private GoodsInfo mGoodsInfo;
    private GoodsPriceType mBuyType;
    private System.Action mBuyCb;
}
