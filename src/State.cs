/// <summary>
/// Enumerates State values; WaitBegin is first, so it is the zero default.
/// </summary>
public enum State
{
    WaitBegin,
    Pioche,
    PoseCarte,
    Rythme,
    fin
}
