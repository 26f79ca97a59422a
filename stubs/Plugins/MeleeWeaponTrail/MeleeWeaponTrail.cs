// Stand-in for the MeleeWeaponTrail effect script: a weapon-swing trail that is drawn only, so it just keeps its switch.
using UnityEngine;

public class MeleeWeaponTrail : MonoBehaviour
{
    /// <summary>Whether the trail is emitted.</summary>
    public bool Use { get; set; }

    /// <summary>Drops the trail drawn so far (none is drawn here).</summary>
    public void Clear()
    {
    }
}
