/*
 * A UI graphic that draws nothing but, being a MaskableGraphic, can still act as a raycast target
 * and receive pointer hits.
 */
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// 空射线检测
    /// </summary>
    /// <remarks>
    /// 专门用于实现接收射线，但UI保持空白的情形,比如蒙版等
    /// </remarks>
    public class EmptyRaycast : MaskableGraphic
    {
        protected EmptyRaycast()
        {
            useLegacyMeshGeneration = false;
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
        }
    }
}
