/// <summary>
/// Enumerates two TypeCard values; Attaque is zero, so it is the default.
/// </summary>
public enum TypeCard
{
    Attaque,
    Defence
}
