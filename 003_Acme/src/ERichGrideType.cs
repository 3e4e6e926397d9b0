/// <summary>
/// Guide mode picked on the guide-type page, the number in the toggle's name (0 is none picked).
/// </summary>
public enum ERichGrideType
{
    One = 1,
    Two = 2,
    Three = 3,
}
