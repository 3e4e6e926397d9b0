/// <summary>
/// Which prices a goods item shows, as bit flags: Price_All is the currency and the other-item
/// price together.
/// </summary>
[System.Flags]
public enum GoodsPriceType
{
    Price_Currency = 1,
    Price_OtherTid = 2,
    Price_All = 3,
}
