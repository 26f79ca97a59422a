using System.Collections;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

namespace SRDebugger.Internal
{
    /// <summary>
    /// Utility class for bug report screenshot.
    /// </summary>
    public class BugReportScreenshotUtil
    {
        /// <summary>
        /// Contains the screenshot data after ScreenshotCapture has been called.
        /// </summary>
        public static byte[] ScreenshotData;

        /// <summary>
        /// Capture a screenshot at the end of the frame.
        /// To access the data after this coroutine has completed use BugReportScreenshotUtil.ScreenshotData.
        /// </summary>
        public static IEnumerator ScreenshotCaptureCo()
        {
            // An earlier capture only triggers a warning, then gets replaced.
            if (ScreenshotData != null)
            {
                Debug.LogWarning("[SRDebugger] Warning, overriding existing screenshot data.");
            }

            // Pixels are read only after rendering finishes, so the capture includes this frame's
            // drawing.
            yield return new WaitForEndOfFrame();

            // Sized to the current screen; RGB24 drops alpha.
            var tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);

            tex.Apply();

            ScreenshotData = tex.EncodeToPNG();
            // The PNG bytes are already stored, so the texture is destroyed to free it.
            Object.Destroy(tex);
        }
    }
}
