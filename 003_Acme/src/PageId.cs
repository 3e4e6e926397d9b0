/// <summary>
/// Pages of the login scene (LoginScene): login, register, server choice and player creation.
/// </summary>
public enum PageId
{
    UgLoginPage = 0,
    UgLoginPage_TW = 1,
    UgRegisterPage = 2,
    SelectServerPage = 3,
    SelectServer_ServerNoticePage = 4,
    CreatePlayerPage = 5,
}
