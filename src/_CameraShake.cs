/*
 * Registers the inherited camera shake under the Utilities/Camera Shake component menu.
 */
using UnityEngine;

[AddComponentMenu("Utilities/Camera Shake")]
public class _CameraShake : ThinksquirrelSoftware.Utilities.CameraShake
{
}
