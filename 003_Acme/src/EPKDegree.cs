/// <summary>
/// Degree of a PK answer, sent as its number (PKDegree); the PK buttons pass their own numbers.
/// </summary>
public enum EPKDegree
{
    None = 0,
}
