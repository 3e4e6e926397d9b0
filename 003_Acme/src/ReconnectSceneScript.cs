using AcmeFramework;

/// <summary>
/// Root script of the reconnect scene, the hand-off into a running fight: callers load it once the
/// fight's data has arrived (EnterFightSceneEvent, the lobby's StartLoading, a reconnect during a
/// fight), and it loads the fight scene afresh.
/// </summary>
class ReconnectSceneScript : SceneBaseScript
{
    protected override void Start()
    {
        base.Start();
        LoadScene("FightScene");
    }
}
