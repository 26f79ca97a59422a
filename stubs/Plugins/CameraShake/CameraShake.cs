// Stand-in for Thinksquirrel CameraShake (ThinksquirrelSoftware.Utilities): camera shaking is a visual effect only; nothing moves here.
using UnityEngine;

namespace ThinksquirrelSoftware.Utilities
{
    public class CameraShake : MonoBehaviour
    {
        /// <summary>Would shake every camera that carries a CameraShake; headless there is nothing to see.</summary>
        public static void Shake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier = 1f, bool multiplyByTimeScale = true)
        {
        }
    }
}
