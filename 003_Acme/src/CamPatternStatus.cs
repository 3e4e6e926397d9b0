/// <summary>
/// View of a map camera pivot: tilted or top-down, and moving into either. A settled view is a
/// multiple of 10 and the move into it one more, as ChangeCamStatus reads value % 10.
/// </summary>
public enum CamPatternStatus
{
    TiltView = 0,
    TiltingView = 1,
    UpDownView = 10,
    UpDowningView = 11,
}
