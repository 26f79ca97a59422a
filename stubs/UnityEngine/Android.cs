// Stand-in for the Unity engine: Android JNI bridge (AndroidJavaObject/AndroidJavaClass), which does nothing off Android,
// except that a static call reaches a plug-in stand-in of the Java class's full name when one is loaded; and Unity's
// Android player (UnitySendMessage), through which Java answers a game object at the next frame.
using System;
using System.Collections;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        private readonly Type mStandIn;

        public AndroidJavaObject(string className, params object[] args)
        {
            mStandIn = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(t => t != null);
        }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) => default;
        public void CallStatic(string methodName, params object[] args) => mStandIn?.GetMethod(methodName)?.Invoke(null, args);
        public T CallStatic<T>(string methodName, params object[] args) => default;
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        /// <summary>Calls the method of the named game object with the message at the next frame, as Unity does.</summary>
        public static void UnitySendMessage(string gameObject, string methodName, string message)
        {
            UnityEngine.MonoBehaviour receiver = UnityEngine.GameObject.Find(gameObject)?.GetComponent<UnityEngine.MonoBehaviour>();
            if (receiver != null) UnityEngine.Host.StartRoutine(receiver, NextFrame(receiver.gameObject, methodName, message));
        }

        private static IEnumerator NextFrame(UnityEngine.GameObject receiver, string methodName, string message)
        {
            yield return null;
            receiver.SendMessage(methodName, message, UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }
}
