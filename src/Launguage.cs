/*
 * Holds the per-scene update loop and the server address settings. Scene keeps lists of IUpdate
 * and IFixedUpdate objects and runs them each frame unless paused. It drops unregistered ones
 * lazily during the next pass, and Pause also freezes Unity time. GamePlatform is a lazily created
 * singleton that builds a PlatformBean from GameData on creation and derives request and resource
 * URLs from it. PlatformBean is the plain holder of those URLs.
 */
using System.Collections.Generic;
using LitJson;
using PELROZO;

public class Scene
{
	protected EnumSceneType mType = EnumSceneType.Login;

    public Scene()
    {
        if (mUpdaters == null)
        {
            mUpdaters = new List<IUpdate>(UPDATE_COUNT);
        }
		if (mFixedUpdateres == null) {
			mFixedUpdateres = new List<IFixedUpdate> ();
		}
    }

    public EnumSceneType SceneType
    {
        get{ return mType;}
        set{ mType = value;}
    }

	/// <summary>
	/// This is the initial capacity of the update list, not a limit.
	/// </summary>
	public const int UPDATE_COUNT = 100;

	protected List<IUpdate> mUpdaters;
    public bool Pause
    {
        get { return mPause; }
        set 
        { 
            mPause = value;
            if (mPause)
            {
                // Pausing sets Time.timeScale to 0 for the whole game, not only this scene;
                // unpausing always restores 1.
                UnityEngine.Time.timeScale = 0;
            }
            else
            {
                UnityEngine.Time.timeScale = 1;
            }
        }
    }

    //当前场景是否处于暂停
    protected bool mPause ;

    /// <summary>
    /// 场景生命周期内所有资源申请
    /// </summary>
    public virtual void Load()
    {
    }

    public virtual void RegisteUpdater(IUpdate updater)
    {
        // An updater already flagged is skipped, even if the flag came from another scene's list.
        // Re-registering one that is unflagged but still listed only sets the flag back, so no
        // duplicate entry is added.
        if (updater.RegistedUpdate)
        {
            return;
        }

        if (!mUpdaters.Contains(updater))
        {
            mUpdaters.Add(updater);
        }
        updater.RegistedUpdate = true;
    }

    public void UnregistUpdater(IUpdate updater)
    {
        if (!updater.RegistedUpdate)
        {
            return;
        }

        // Only clears the flag; SceneUpdate removes the entry on its next pass, so unregistering
        // from inside OnUpdate does not disturb the running loop.
        updater.RegistedUpdate = false;
    }

    protected virtual void ReleaseAllUpdater()
    {
        for (int i = 0; i < mUpdaters.Count; i++)
        {
            IUpdate updater = mUpdaters[i];
            // Flags are cleared so these updaters can be registered in another scene.
            updater.RegistedUpdate = false;
        }
        mUpdaters.Clear();
    }

    public virtual void SceneUpdate(float deltaTime)
    {
        if (mPause)
        {
            return;
        }

        for (int i = 0; i < mUpdaters.Count; i++)
        {
            if (mUpdaters[i].RegistedUpdate)
            {
                mUpdaters[i].OnUpdate(deltaTime);
            }
            else
            {
                // Stepping i back after RemoveAt keeps the element that shifted into slot i from
                // being skipped.
                mUpdaters.RemoveAt(i);
                i--;
            }
        }
    }

	protected List<IFixedUpdate> mFixedUpdateres;
	public virtual void RegisteFixedUpdater(IFixedUpdate fixedUpdater)
	{
		if (fixedUpdater.RegistedUpdate)
		{
			return;
		}

		if (!mFixedUpdateres.Contains(fixedUpdater))
		{
			mFixedUpdateres.Add(fixedUpdater);
		}
		fixedUpdater.RegistedUpdate = true;
	}

	public void UnregistFixedUpdater(IFixedUpdate fixedUpdater)
	{
		if (!fixedUpdater.RegistedUpdate)
		{
			return;
		}

		fixedUpdater.RegistedUpdate = false;
	}

	protected virtual void ReleaseAllFixedUpdater()
	{
		for (int i = 0; i < mFixedUpdateres.Count; i++)
		{
			IFixedUpdate fixedupdater = mFixedUpdateres[i];
			fixedupdater.RegistedUpdate = false;
		}
        mFixedUpdateres.Clear();
	}

	public virtual void SceneFixedUpdate(float deltaTime)
	{
		if (mPause)
		{
			return;
		}

		for (int i = 0; i < mFixedUpdateres.Count; i++)
		{
			if (mFixedUpdateres[i].RegistedUpdate)
			{
				mFixedUpdateres[i].OnFixedUpdate(deltaTime);
			}
			else
			{
				// Same lazy removal as SceneUpdate; stepping i back keeps the shifted element from
				// being skipped.
				mFixedUpdateres.RemoveAt(i);
				i--;
			}
		}
	}

    public virtual void Release()
    {
        ReleaseAllUpdater();
		ReleaseAllFixedUpdater ();
    }

    protected PrototypeData mInfo;
}

public class GamePlatform
{
    private GamePlatform() {
        // Reads GameData on the first GetInstance, so those values must already be loaded by then.
        SetDefaultPlatform();
    }

    public static GamePlatform GetInstance()
    {
        if(instance == null)
            instance = new GamePlatform();
        return instance;
    }

    private static GamePlatform instance = null;
    private PlatformBean platformBean;

    private const string BRANCH_REQUEST = "/game/json.do";
    private const string BRANCH_DATA = "/Resources/";

    private string defaultDataServerUrl=string.Empty;
    public PlatformBean getPlatformBean()
    {
        return platformBean;
    }

    public string GetRequestServerAddress()
    {
        return platformBean.ServerUrl + BRANCH_REQUEST;
    }

    public string GetDataServerAddress()
    {
        return defaultDataServerUrl;
    }

    public void SetDataServerAddress(string versionStr)
    {
        // Inserts the version before the trailing slash: with versionStr "v2" the result is
        // ResourcesUrl + "/Resourcesv2/".
        defaultDataServerUrl=platformBean.ResourcesUrl + BRANCH_DATA.Insert(BRANCH_DATA.Length-1,versionStr);
    }

    public string GetGateServerAddress()
    {
        // Reads GameData on every call, not the possibly overridden platformBean.ServerUrl.
        return GameData.GetValue<string>(GameDataKey.NewWebserverAdr) + BRANCH_REQUEST;
    }

    public void SetDefaultPlatform()
    {
        platformBean = new PlatformBean();
        platformBean.ServerUrl = GameData.GetValue<string>(GameDataKey.NewWebserverAdr);
        platformBean.ResourcesUrl = GameData.GetValue<string>(GameDataKey.NewResourcesAdr);
    }

    public void SetPlatform(int currServerId)
    {
        // Unknown server ids and empty URLs leave the current ServerUrl in place.
        if (LoginData.Instance().dicAllServer.ContainsKey(currServerId))
        {
            ServerInfo serverInfo = LoginData.Instance().dicAllServer[currServerId];
            if (serverInfo.Url.Length > 0)
                platformBean.ServerUrl = serverInfo.Url;
        }
    }

    public void SetPlatform(string url)
    {
        platformBean.ServerUrl = url;
    }
}

public class PlatformBean
{
    public int PlatfomrId;
    public string ServerUrl;
    public string ResourcesUrl;

    public PlatformBean()
    {

    }
}
