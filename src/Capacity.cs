/*
 * Enumerates Capacity values; None is first, so it is the zero default.
 */
using UnityEngine;

public enum Capacity
{
    None,
    MultiplyIfPlace1,
    ReduceDifficulti,
    DoublePtSiVoyMoinCher,
    TriplePtSiPluVoy,
    ChancePlusUn,
   
}
