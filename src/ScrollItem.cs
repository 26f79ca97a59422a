using UnityEngine;

/// <summary>
/// Marks a cell of a scroll list with the index of the row it shows.
/// </summary>
public class ScrollItem : MonoBehaviour
{
    public int index;
}
