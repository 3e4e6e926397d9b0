// Stand-in for MultSDK (U8 SDK glue for Unity): the kinds of role report in U8ExtraGameData.dataType.
/// <summary>The moment a role report is sent to the SDK, by U8's data-type codes.</summary>
public enum MultSDK
{
    CreateRole = 2,
    EnterServer = 3,
    LevelUp = 4,
}
