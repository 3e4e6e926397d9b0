/*
 * Shows a character that is not owned: a grayed head with level 0, the given click callback, and a
 * fragment progress view. It stores the id so GetCharacterId can return it.
 */
using UnityEngine;
using System;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;

public class CompositeCharacterHead : MonoBehaviour
{
  [SerializeField]
  private CharacterHead _CharacterHead;
  [SerializeField]
  private ChaFragProgressViewScript _ChaFragProgress;
  private int mCharId;
  public void SetData(int chaId, Action<int> cb = null)
  {
    mCharId = chaId;
    _CharacterHead.SetData(chaId, 0, cb);
    _ChaFragProgress.SetData(chaId);
    _CharacterHead.SetGray(true);
  }
  public int GetCharacterId()
  {
    return mCharId;
  }
}
