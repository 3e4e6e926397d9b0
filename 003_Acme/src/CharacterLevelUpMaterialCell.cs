/*
 * Shows one fragment slot on the level-up page. SetData adds a new item icon under _ItemContent
 * with a count of 0 and no name. SetHaveCnt shows the held amount. SetUseCnt shows "×n" and stores
 * n, and GetUseCnt returns that stored value. The field mHaveCtn holds the use count, not the held
 * count.
 */
using UnityEngine;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using UnityEngine.UI;

public class CharacterLevelUpMaterialCell : MonoBehaviour
{

    [SerializeField]
    public ItemScript _ItemPrefab;
    [SerializeField]
    public Transform _ItemContent;
    [SerializeField]
    private Text _UseCntText;
    [SerializeField]
    private Text _HaveCntText;


    private int mHaveCtn;

    public void SetData(int tplId)
    {
        ItemInfo itemInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tplId);
        ItemScript itemScript = Instantiate(_ItemPrefab);
        itemScript.transform.SetParent(_ItemContent, false);
        itemScript.SetData(itemInfo.Tid, 0);
        itemScript.HideName();
    }

    public void SetHaveCnt(int cnt)
    {
        _HaveCntText.text = cnt.ToString();
    }

    public void SetUseCnt(int cnt)
    {
        mHaveCtn = cnt;
        _UseCntText.text = "×" + cnt.ToString();
    }

    public int GetUseCnt()
    {
        return mHaveCtn;
    }

}
