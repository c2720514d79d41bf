/// <summary>
/// Enumerates NameCard values; None comes first, so an unset NameCard holds it.
/// </summary>
public enum NameCard
{
    None,
    Ecolol,
    Facho,
    Communiste,
    Plus_De_Poulet_A_La_Cantine,
    Bonbon_Gratuit,
    Salle_De_Sport_Gratuite,
    Plus_De_Pause,
    Plus_De_Voyage,
    Voyage_Moins_Chere,
    Mensonge,
}
