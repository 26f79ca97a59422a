/*
 * Bullet unit: on release it destroys its model's game object, then runs the base Unit release.
 */
using UnityEngine;

public class Bullet : Unit
{
    protected override void OnLoadFinish(object obj, Object prefabObj)
    {
        base.OnLoadFinish(obj, prefabObj);
    }

    public override void Release()
    {
        if (mModel != null && mModel.gameObject != null)
            Object.Destroy(mModel.gameObject);

        base.Release();
    }
}
