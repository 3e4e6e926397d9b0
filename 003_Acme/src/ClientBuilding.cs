/// <summary>
/// Building ids offered on the buy-building page, in the order of its toggles: the six tradable
/// buildings (BuildingInfo.Id_学堂 0x01000001 to Id_避难所 0x01000006), which CF_Fight_BuyBuildings
/// builds on owned areas and the pool's six tradable prefabs show.
/// </summary>
public enum ClientBuilding
{
    路障 = 0x01000001,
    证券交易所 = 0x01000002,
    海底观光 = 0x01000003,
    汽车旅馆 = 0x01000004,
    旅行社 = 0x01000005,
    保险公司 = 0x01000006,
}
