/*
 * Press-and-hold variant of SkillCell: pressing spawns a SkillTips popup under the fight page's
 * bottom content, whatever the current scene, and releasing destroys it.
 */
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using UnityEngine.EventSystems;

class SkillCell2 : SkillCell, IPointerDownHandler,IPointerUpHandler
{
    SkillTips mSkillTips;
    public void OnPointerDown(PointerEventData eventData)
    {
        mSkillTips = FightPageMgr.Instance._BottomPageContent.transform.AddChildFromPrefab<SkillTips>(_SkillTipsPrefab.gameObject);
        mSkillTips.SetData(mCha, mSkillId);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Nothing is destroyed if no press created a popup.
        if(null != mSkillTips)
        {
            GameObject.Destroy(mSkillTips.gameObject);
        }
    }
}
