/*
 * Shows a character's fragment progress: a full bar with a max-level label once the character has
 * reached its MaxLevel, otherwise current fragments against the count GetNeedFrag requires, hiding
 * the bar when no requirement is returned.
 */
using Acme.Configs.Rich;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Entities;
using Acme.Client.Svc;

public class ChaFragProgressViewScript : RectTransformBaseScript
{
    [SerializeField]
    private ProgressViewScript mProgress;

    public void SetData(int chaId)
    {
        CharacterEntity cha = Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(chaId);

        if (cha.ChaLv >= cha.ChaInfo.MaxLevel)
        {
            // The formatter ignores the numbers and always shows the max-level text in
            // parentheses.
            mProgress.SetData(1f, 1f, 0f, (cur, total) => { return string.Format("({0})", RichString.满级); });
            return;
        }

        int curCnt = Singleton<ChaSvc>.Instance.GetCurFragCnt(chaId);
        TidCnt tidCnt = Singleton<ChaSvc>.Instance.GetNeedFrag(chaId);

        if (tidCnt != null)
        {
            mProgress.SetData(curCnt, tidCnt.Cnt);
        }
        else
        {
            mProgress.gameObject.SetActive(false);
        }

    }
}
