/// <summary>
/// Why areas of the fight map are being chosen.
/// </summary>
public enum EAreaChooseReason
{
    None = 0,
    One_Any_Area = 1,
    One_Any_Tradable = 2,
    OneSelfArea = 3,
    Client_Other_One_Area = 4,
    Server_Other_One_Area = 5,
    OneAreaWithBuilding = 6,
    GroupArea = 7,
    BuyBuilding = 8,
    Sell = 9,
    CreateFengShuiArea = 10,
    DestroyFengShuiArea = 11,
}
