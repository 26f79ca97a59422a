using UnityEngine;

namespace LocalGame
{
    /// <summary>
    /// One after-image of AfterImageAction: the baked body and weapon meshes, the objects showing
    /// them, and how long (ms) the image has been up. A value type: write it back after changing.
    /// </summary>
    public struct SGhostData
    {
        public Mesh bodyMesh;
        public GameObject bodyBakeMeshGO;
        public Mesh weaponMesh;
        public GameObject weaponBakeMeshGO;
        public int mTimer;
    }
}
