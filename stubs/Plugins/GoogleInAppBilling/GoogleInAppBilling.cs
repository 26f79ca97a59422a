// Stand-in for the Google Play billing library the game reaches through Java (com.hawk.libs.GoogleInAppBilling):
// there is no store here, so a purchase is answered as a store answers one that is not paid, through the game's own
// pay callback with the failed code. Nothing makes a payment succeed.
using System.Text.Json;
using com.unity3d.player;

namespace com.hawk.libs
{
    public static class GoogleInAppBilling
    {
        private static string sObject, sCallBack;

        /// <summary>Keeps the game object and method the answers go to.</summary>
        public static void Unity_Call_Java_Init(string json)
        {
            JsonElement init = JsonDocument.Parse(json).RootElement;
            sObject = init.GetProperty("UNITY_OBJECT_NAME").GetString();
            sCallBack = init.GetProperty("UNITY_CALL_BACK_NAME").GetString();
        }

        /// <summary>The purchase fails: nothing is paid.</summary>
        public static void Unity_Call_Java_Pay(string json)
        {
            UnityPlayer.UnitySendMessage(sObject, sCallBack, "{\"CODE\":1}");
        }
    }
}
