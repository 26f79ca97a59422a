using UnityEngine;

/// <summary>
/// A PVP player's hearts (lives): each child of the widget is one heart, shown while the player
/// still has it.
/// </summary>
public class PVPHeartWidget : MonoBehaviour
{
    /// <summary>
    /// Shows the first heart children and hides the rest.
    /// </summary>
    public void SetHeart(int heart)
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(i < heart);
        }
    }

    /// <summary>
    /// All hearts shown, as at the start of a match.
    /// </summary>
    public void Reset()
    {
        SetHeart(transform.childCount);
    }
}
