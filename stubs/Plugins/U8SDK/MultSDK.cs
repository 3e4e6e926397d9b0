// Stand-in for MultSDK (U8 SDK glue for Unity): the kinds of role report in U8ExtraGameData.dataType.
/// <summary>The moment a role report is sent to the SDK; AppEnv passes 5 for leaving, these take the numbers below it.</summary>
public enum MultSDK
{
    CreateRole = 2,
    EnterServer = 3,
    LevelUp = 4,
}
