/*
 * Lists owned characters as head buttons with their level, sorted by configured Order. Clicking
 * one looks the character up again and, if it is owned, replaces the current page with page 32,
 * the id ChangeSmrPage reports, passing the entity as its argument.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Linq;
using UnityEngine;

/// <summary>
/// 角色换装选择页面
/// </summary>
class CharacterDressUpSelectCharacterPage : CmtPageBaseScript
{
    [SerializeField]
    private RectTransform _Content;
    [SerializeField]
    private CharacterHead _CharacterHead;

    public override int GetPageId()
    {
        return 42;
    }

    protected override void Start()
    {
        base.Start();

        HeadBarIsActive = true;
    }


    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        _Content.DestroyChildren();

        var chaEntityList = ChaSvc.Instance.ChaPool.GetOwnedChas(false)
            .OrderBy(x => x.ChaInfo.Order);

        foreach (var chaEntity in chaEntityList)
        {
            var characterHead = _Content.AddChildFromPrefab<CharacterHead>(_CharacterHead.gameObject);
            characterHead.SetData(chaEntity.ChaId, chaEntity.ChaLv, OnHeadBtnClicked);
        }
    }

    private void OnHeadBtnClicked(int chaId)
    {
        var cha = ChaSvc.Instance.ChaPool.GetOrCreatCharacter(chaId);
        // Ownership is checked before opening, because the dress-up page looks the entity up in
        // its list of owned characters.
        if (cha.IsOwned)
            CmtSceneScript.Instance.PageContainer.ReplacePage(32, cha);
    }
}
