/*
 * Destroys its GameObject once time seconds have elapsed; Add returns the existing component
 * instead of adding a second.
 */
using UnityEngine;

/// <summary>
/// @breif 通用的自动销毁，所有的效果会用到
/// </summary>

public class AutoDestroy : MonoBehaviour
{
	public float time=2.0f ;
	
	void Update ()
	{
		time -= Time.deltaTime;
		if (time < 0)
		{
			GameObject.Destroy(this.gameObject);
            // Destroy is deferred to the end of the frame, so this message still reaches the
            // object's components.
            this.gameObject.SendMessage("OnDestroyEffect", SendMessageOptions.DontRequireReceiver);
		}
	}

    public static AutoDestroy Add(GameObject go)
    {
        AutoDestroy ut = go.GetComponent<AutoDestroy>();
        if (ut == null)
            ut = go.AddComponent<AutoDestroy>();
        return ut;
    }
}
