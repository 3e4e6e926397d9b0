/*
 * Shows one character cell: a head icon with its level, gray when the character is not owned, a
 * highlight when the character service reports it can level up or compose, and fragment progress.
 * SetData stores the entity and must run before Refresh or ChaId, because both read it.
 */
using UnityEngine;
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

public class ChaHandBookCellView : MonoBehaviour
{
    [SerializeField]
    private CharacterHead _CharacterHead;
    [SerializeField]
    private ChaFragProgressViewScript _ChaFragProgress;
    [SerializeField]
    private RectTransform _HighLight;

    private CharacterEntity mCha;
    public int ChaId
    {
        get { return mCha.ChaId; }
    }

    public void SetData(CharacterEntity cha, System.Action<CharacterEntity> onClickCb)
    {
        mCha = cha;
        _CharacterHead.SetData(cha.ChaId, cha.ChaLv, (chaId) =>
        {
            onClickCb(cha);
        });
        Refresh();
    }

    public void Refresh()
    {
        _HighLight.gameObject.SetActive(ChaSvc.Instance.CanLvUpOrComp(mCha.ChaId));
        _CharacterHead.SetLv(mCha.ChaLv);
        _CharacterHead.SetGray(!mCha.IsOwned);
        _ChaFragProgress.SetData(mCha.ChaId);
    }
}
