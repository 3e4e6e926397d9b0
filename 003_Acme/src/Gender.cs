/// <summary>
/// Gender of a player (sent as a number in the player messages) and sex of a character (config
/// column SexType); 0 shows as male.
/// </summary>
public enum Gender
{
    Male = 0,
    Female = 1,
}
