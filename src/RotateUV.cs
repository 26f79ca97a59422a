/*
 * Spins the UVs of this object's shared material about mRotationCenter each frame, so every
 * renderer using that material turns as well.
 */
using UnityEngine;
public class RotateUV : MonoBehaviour
{
    #region public 
    public float mfSpeed = 10.0f;
    public Vector2 mRotationCenter = new Vector2(0.5f, 0.5f);
    #endregion
    void Update()
    {
        //计算旋转矩阵
        Quaternion r = Quaternion.Euler(0, 0, Time.time * mfSpeed);
        Matrix4x4 s = Matrix4x4.TRS(Vector3.zero, r, Vector3.one);

        //变换的中心往往在图形的中心，所以平移的时候注意将原点还原到物体的中心
        //可以理解为矩阵方式为：先转换成中心为原点的矩阵，再进行旋转变换，完成后再转换回来到原来中心的矩阵
        Matrix4x4 toCenter = Matrix4x4.TRS(-mRotationCenter, Quaternion.identity, Vector3.one);
        Matrix4x4 fromCenter = Matrix4x4.TRS(mRotationCenter, Quaternion.identity, Vector3.one);

        // The matrices apply right to left: at 10°/s after 9 s, UV (1, 0.5) moves to (0.5, 0),
        // turns 90° to (0, 0.5), and returns to (0.5, 1).
        GetComponent<Renderer>().sharedMaterial.SetMatrix("_Rotation", fromCenter * s * toCenter);
    }
}
