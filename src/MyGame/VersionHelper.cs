/*
 * Asks the notice server over HTTP for the latest resource code of a game version and platform
 * code. It then reports one EVersionResult to the handler passed in. LastResourcesCodeInServer
 * holds 1 until a reply supplies another value.
 */
using System;
using System.Collections.Generic;

namespace MyGame
{
	public class VersionHelper
	{
		private Action<EVersionResult> mResultHandler;

		private string mGameVersion;

		private string mPlatformCode;

		private long mLastResourcesCodeInServer = 1L;

		public int LastResourcesCodeInServer => (int)mLastResourcesCodeInServer;

		public VersionHelper(string gameVersion, string platformCode, Action<EVersionResult> resultHandler)
		{
			this.mGameVersion = gameVersion;
			this.mPlatformCode = platformCode;
			this.mResultHandler = resultHandler;
		}

		public void CheckVersion()
		{
			string url = GameData.GetValue<string>(GameDataKey.NewNoticeAdr) + "api/server/resource?" + "version=" + mGameVersion + "&platform=" + mPlatformCode;
			HttpReqNotification httpReqNotification = new HttpReqNotification();
			httpReqNotification.AddCallBack(ReceiveResourcesInfoHandler);
			HttpUtil.sendHttpMessage(url, httpReqNotification);
		}

		private void ReceiveResourcesInfoHandler(Notification notification)
		{
			// Missing content counts as TIME_OUT and content without a data dictionary counts as
			// VERSION_LOW. Only a data dictionary sets the code and gives GET_LAST_RESOURCES_CODE.
			EVersionResult result = EVersionResult.TIME_OUT;
			if (notification.Content != null)
			{
				Dictionary<string, object> dictionary = notification.Content as Dictionary<string, object>;
				if (dictionary.ContainsKey("data"))
				{
					Dictionary<string, object> dictionary2 = dictionary["data"] as Dictionary<string, object>;
					if (dictionary2 != null)
					{
						// The boxed resourceCode must be a long for this cast to succeed.
						mLastResourcesCodeInServer = (long)dictionary2["resourceCode"];
						result = EVersionResult.GET_LAST_RESOURCES_CODE;
					}
					else
					{
						result = EVersionResult.VERSION_LOW;
					}
				}
				else
				{
					result = EVersionResult.VERSION_LOW;
				}
			}
			if (mResultHandler != null)
			{
				mResultHandler(result);
			}
		}
	}
}
