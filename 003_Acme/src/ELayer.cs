/// <summary>
/// Unity layer indices that HelpSvc.SetLayerWithAllChild puts on a model and its children: Default
/// is Unity's layer 0, the others are user layers (8 and up).
/// </summary>
public enum ELayer
{
    Default = 0,
    Bar = 8,
    Battle = 9,
    MainMenu = 10,
    LightObject = 11,
    比价 = 12,
}
