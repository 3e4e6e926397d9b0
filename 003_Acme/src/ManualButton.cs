/*
 * Opens the manual page under the top page root, passing the serialized _CfgId as the page
 * argument.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManualButton : MonoBehaviour
{
    [SerializeField]
    private int _CfgId;

    public void OnManualBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var parent = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.ManualPage, _CfgId, parent);
    }
}
