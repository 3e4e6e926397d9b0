/// <summary>
/// Ids of the two-step confirm boxes (rows of the ClientTwoTimesCfg table) that
/// FightPageMgr.OperationConfirmBox shows; 2, 5 and 6 are taken by boxes other code opens by
/// number.
/// </summary>
public enum EConfirmContent
{
    Cancel = 3,
    CancelIntervention = 4,
}
