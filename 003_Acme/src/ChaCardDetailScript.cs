/*
 * Fills two card lists for a character from its config row. The T list gets one card per id in
 * TCardList, each with count 1. The F list gets the character's self-equip card first, then each
 * id in FCardList with count 1. Both containers are emptied before refilling, so calling SetData
 * again replaces the previous character's cards.
 */
using Acme.Client;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using AcmeFramework;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;

public class ChaCardDetailScript :  RectTransformBaseScript
{
    [SerializeField]
    private RectTransform _TCardContent;
    [SerializeField]
    private RectTransform _FCardContent;
    [SerializeField]
    private CmtCardScript _CmtCard;

    public void SetData(CharacterEntity cha)
    {
        // Uses the entity's current level; the id overload defaults to level 1.
        SetData(cha.ChaId, cha.ChaLv);
    }

    public void SetData(int chaId, int chaLv = 1)
    {
        ChaInfo chaInfo = Singleton<CharacterCfgCollection>.Instance.GetCfgRow(chaId);

        TransformExtension.DestroyChildren(_TCardContent);
        foreach (int cardId in chaInfo.TCardList)
        {
            CmtCardScript cardScript = TransformExtension.AddChildFromPrefab<CmtCardScript>(_TCardContent, _CmtCard.gameObject);
            cardScript.SetData(cardId, 1);
        }

        TransformExtension.DestroyChildren(_FCardContent);

        int selfEquip = chaInfo.SelfEquipCardId;
        // The count is 1 plus the SELF_EQUIP_ADD attribute truncated to int, e.g. an attribute of
        // 2.7 gives 3.
        int selfEquipCnt = 1 + (int)Singleton<ChaSvc>.Instance.GetChaAttribute(chaId, chaLv, CharacterEntity.SELF_EQUIP_ADD);
        CmtCardScript selfEquipScript = TransformExtension.AddChildFromPrefab<CmtCardScript>(_FCardContent, _CmtCard.gameObject);
        selfEquipScript.SetData(selfEquip, selfEquipCnt);

        foreach (int cardId in chaInfo.FCardList)
        {
            CmtCardScript cardScript = TransformExtension.AddChildFromPrefab<CmtCardScript>(_FCardContent, _CmtCard.gameObject);
            cardScript.SetData(cardId, 1);
        }
    }
}
