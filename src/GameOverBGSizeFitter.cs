using UnityEngine;

/// <summary>
/// Sets the left and right background halves to half the UI root width each, keeping their height.
/// </summary>
public class GameOverBGSizeFitter : MonoBehaviour
{
    [SerializeField]
    RectTransform bg_L;
    [SerializeField]
    RectTransform bg_R;

    // Use this for initialization
    void Awake()
    {

        float rootWidth = ((RectTransform)UIRoot.Instance.root).sizeDelta.x;
        Vector2 sizeDelta = bg_L.sizeDelta;
        // E.g. a root width of 1920 gives each half a width of 960.
        sizeDelta.x = rootWidth / 2;
        bg_L.sizeDelta = sizeDelta;
        bg_R.sizeDelta = sizeDelta;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
