/// <summary>
/// Events of the home (hometown) scene, dispatched through HomeNotificationCenter.
/// </summary>
public enum EHomeEventId
{
    HomeInit = 0,
    GuideStart = 1,
    GuideFinish = 2,
    AreaClicked = 3,
    AreaInteractStart = 4,
    AreaInteractFinish = 5,
    CreateBuilding = 6,
    CreateBuildingAnimation = 7,
    UpgardeBuilding = 8,
    CollectSucceed = 9,
    CollectSucceedAnimation = 10,
    CaptureResult = 11,
    CaptureFail = 12,
    CaptureFailAnimation = 13,
    MinusBingLi = 14,
    GetItems = 15,
    UpdateItem = 16,
    UpdateRecord = 17,
    ChangeDispatchingChar = 18,
}
