namespace Acme.Configs.Rich
{
    /// <summary>
    /// Kind of a map building (config column BuildingType), numbered as the top byte of the
    /// building ids in BuildingInfo: 0x01 buildings built on owned land, 0x02 fixed map buildings,
    /// 0x03 extensions such as the road block.
    /// </summary>
    public enum BuildingType
    {
        TradableBuilding = 1,
        UnTradableBuilding = 2,
        ExtendBuilding = 3,
    }
}
