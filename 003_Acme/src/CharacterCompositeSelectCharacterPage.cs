/*
 * Lists every normal character the player does not own as a head button, sorted by configured
 * Order. Clicking one opens page 43, the id CharacterComposite reports, with the character id as
 * its argument. The composite-success event is subscribed in Start and removed in OnDestroy, so it
 * spans the component's lifetime rather than each entry.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 角色合成选择角色页面
/// </summary>
class CharacterCompositeSelectCharacterPage : CmtPageBaseScript
{
    [SerializeField]
    private RectTransform _Content;
    [SerializeField]
    private CompositeCharacterHead _CompositeCharacterHead;

    private List<CompositeCharacterHead> mCharHeadList = new List<CompositeCharacterHead>();

    public override int GetPageId()
    {
        return 41;
    }

    protected override void Start()
    {
        base.Start();

        HeadBarIsActive = true;
        ChaSvc.Instance.CompSucceed += OnCompSucceed;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        ChaSvc.Instance.CompSucceed -= OnCompSucceed;
    }

    public void OnCompSucceed(int charId)
    {
        // The loop breaks right after Remove, because changing the list while enumerating it would
        // throw on the next step. Only the first matching head is removed.
        foreach (CompositeCharacterHead head in mCharHeadList)
        {
            if (head.GetCharacterId() == charId)
            {
                Destroy(head.gameObject);
                mCharHeadList.Remove(head);
                break;
            }
        }
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // Clears old heads before rebuilding, along with mCharHeadList.
        _Content.DestroyChildren();
        mCharHeadList.Clear();

        var chaEntityList = ChaSvc.Instance.ChaPool.GetNormalChas(x => { return !x.IsOwned; })
            .OrderBy(x => x.ChaInfo.Order);

        foreach (var chaEntity in chaEntityList)
        {
            // Each head is cloned from the _CompositeCharacterHead prefab and reports clicks with
            // its character id.
            var characterHead = _Content.AddChildFromPrefab<CompositeCharacterHead>(_CompositeCharacterHead.gameObject);
            characterHead.SetData(chaEntity.ChaId, OnHeadBtnClicked);
            mCharHeadList.Add(characterHead);
        }
    }

    private void OnHeadBtnClicked(int chaId)
    {
        ShowPage(43, chaId, true);
    }
}
