/// <summary>
/// Yes/no flags of the config tables (e.g. GoodsInfo.Visible).
/// </summary>
public enum YesOrNo
{
    Yes = 1,
}
