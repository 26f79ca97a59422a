/*
 * Hides this point on Start, and on refresh shows or hides its first child from isUsed and renames
 * the object to its pointID.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreateSpritePoint : MonoBehaviour
{
    public bool isUsed;
    public int pointID;
    public List<EditorMonsterBatchInfo> batchInfos = new List<EditorMonsterBatchInfo>();

    // Start is called before the first frame update
    void Start()
    {
        this.gameObject.SetActive(false);
    }

    public void UpdateTriggerPoint()
    {
        if (isUsed)
        {
            // Requires at least one child, since GetChild(0) throws when there is none.
            Transform trans = this.gameObject.transform.GetChild(0);
            trans.gameObject.SetActive(true);
        }else
        {
            Transform trans = this.gameObject.transform.GetChild(0);
            trans.gameObject.SetActive(false);
        }
        this.gameObject.name = pointID.ToString();
    }
}
