/// <summary>
/// Answer of the card-or-money page.
/// </summary>
public enum ESubmitAnsOption
{
    OptionNone = 0,
    OptionMoney = 1,
    OptionCard = 2,
}
