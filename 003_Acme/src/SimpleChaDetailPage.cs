/*
 * Shows a character's name, type icon, idling 3D model and skill details, taken from the
 * CharacterEntity passed in Param. On exit it destroys a SkillTips found under the fight page
 * manager's bottom content, then runs the base exit.
 */
using UnityEngine;
using UnityEngine.UI;

using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;

using Acme.Client.Entities;

using Acme.Client.Rich;


internal class SimpleChaDetailPage : PageBase
{
    /// <summary>
    /// Page data for this page; Enter casts the incoming data to this type to reach ChaEntity.
    /// </summary>
    public class Param:UIData.DataBase
    {
        public CharacterEntity ChaEntity;
    }

    #region Fields


    [SerializeField]
    Text _Name;

    [SerializeField]
    Image _TypeImage;

    [SerializeField]
    Pivot_3DChaScript _Pivot_3DChaScript;
   
    [SerializeField]
    ChaSkillDetailScript _ChaSkillDetail;

    [SerializeField]
    SkillCell _SkillCellPrefab;

    #endregion

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        var tData = data as Param;
        var chaEntity = tData.ChaEntity;

        _Name.text = chaEntity.ChaInfo.Name;
        _TypeImage.sprite = HelpSvc.Instance.GetChaTypeIcon(chaEntity.ChaInfo);

        var anim3D = _Pivot_3DChaScript.Init(chaEntity);
        _Pivot_3DChaScript.Idle();

        // Moves the model and all its children onto layer 5, Unity's built-in UI layer.
        HelpSvc.Instance.SetLayerWithAllChild(anim3D, 5);

        // The detail script is given the skill cell prefab before SetData is called with the
        // character.
        _ChaSkillDetail._SkillCellPrefab = _SkillCellPrefab;
        _ChaSkillDetail.SetData(chaEntity);
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }

    public override void Exit()
    {
        // The search is under the bottom page content, outside this page; GetComponentInChildren
        // returns only the first SkillTips it finds.
        SkillTips skillTips = FightPageMgr.Instance._BottomPageContent.transform.GetComponentInChildren<SkillTips>();

        if (skillTips != null)
        {
            skillTips.DirectedDestroy();
        }

        base.Exit();
    }

    public void OnCloseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Exit();
    }

    
}
