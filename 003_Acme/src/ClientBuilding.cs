/// <summary>
/// Building ids offered on the buy-building page; the road block is BuildingInfo.Id_路障
/// (0x03000001), the others follow it.
/// </summary>
public enum ClientBuilding
{
    路障 = 0x03000001,
    证券交易所 = 0x03000002,
    海底观光 = 0x03000003,
    汽车旅馆 = 0x03000004,
    旅行社 = 0x03000005,
    保险公司 = 0x03000006,
}
