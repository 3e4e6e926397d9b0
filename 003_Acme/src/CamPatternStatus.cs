/// <summary>
/// View of a map camera pivot: tilted or top-down, and moving into either.
/// </summary>
public enum CamPatternStatus
{
    TiltView = 0,
    TiltingView = 1,
    UpDownView = 2,
    UpDowningView = 3,
}
