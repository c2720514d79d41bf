/// <summary>
/// Enumerates three Difficult values; Novice is first, so it is zero and the default.
/// </summary>
public enum Difficult
{
    Novice,
    Normal,
    HardCord,
}
