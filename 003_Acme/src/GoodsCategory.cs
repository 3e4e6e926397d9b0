/// <summary>
/// Shop category of a goods item (GoodsInfo.GoodsCat): the item shop lists category 2 and the part
/// shop category 4.
/// </summary>
public enum GoodsCategory
{
    Character = 1,
    Cat_Item = 2,
    PartSuit = 4,
}
