/*
 * Routes network messages between game code and a Service connection. Handlers are registered per
 * protocol id, which is read by reflection from each command type's public static protoID field,
 * and all are held in one static table. Outgoing commands go through Send to the Service, and
 * Serialize writes each one as a 16-bit protocol id, the player's role id and the payload bytes.
 * Incoming frames go to Process, which reads the ids, builds an instance of the registered command
 * type, parses the remaining bytes into it and calls its handler through Excute. OnUpdate polls
 * the Service every frame and shows or hides the network error text based on the state it returns.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Google.Protobuf;
using System.Text;

public class CommandManager : IUpdate, ILoad
{
    private static CommandManager _instance;
    public static CommandManager Instance
    {
        get
        {
            if (_instance == null)
                _instance = new CommandManager();

            return _instance;
        }
    }

    /// <summary>
    /// Master switch for the colored send and receive logging in Send and Process, which also
    /// consult the lookup tables built from the type arrays below.
    /// </summary>
    private static bool mEnableLogCommand = false;

    private static Type[] mSendLogIgnoreCmds = new Type[]
    {
        typeof(Req_CS_HeartBeatCmd),
    };

    private static Type[] mReceiveLogIgnoreCmds = new Type[]
    {
        typeof(Res_SC_DataSynchroCmd),
    };

    /// <summary>
    /// Filled from the arrays in Load and used as sets; the bool values are never read.
    /// </summary>
    private static Dictionary<Type, bool> mSendLogIgnoreCmdDic = new Dictionary<Type, bool>();
    private static Dictionary<Type, bool> mReceiveLogIgnoreCmdDic = new Dictionary<Type, bool>();


    public class CommandHandleElement
    {
        public Type type;
        public CommandHandler handler;

        public CommandHandleElement(Type type, CommandHandler handler)
        {
            this.type = type;
            this.handler = handler;
        }
    }

    /// <summary>
    /// Shared by all callers and keyed by protocol id: one handler per id, and the first
    /// registration wins.
    /// </summary>
    private static Dictionary<int, CommandHandleElement> mHandleDic = new Dictionary<int, CommandHandleElement>();

    public delegate void CommandHandler(Command cmd);
	public delegate void CommandHandlerNeedId(int protoId, DataProcessCommand cmd);

    public int mSocketState = 0;

    public CommandManager()
    {
    }

    public void Load()
    {
		Singleton<Service>.Instance.Initialize();

        // The ContainsKey guards let Load run more than once without throwing on duplicate keys.
        for (int i = 0; i < mSendLogIgnoreCmds.Length; i++)
        {
            if (!mSendLogIgnoreCmdDic.ContainsKey(mSendLogIgnoreCmds[i]))
            {
                mSendLogIgnoreCmdDic.Add(mSendLogIgnoreCmds[i], true);
            }
        }

        for (int i = 0; i < mReceiveLogIgnoreCmds.Length; i++)
        {
            if (!mReceiveLogIgnoreCmdDic.ContainsKey(mReceiveLogIgnoreCmds[i]))
            {
                mReceiveLogIgnoreCmdDic.Add(mReceiveLogIgnoreCmds[i], true);
            }
        }

    }
    public string socketIp = string.Empty;
    public string socketPort = string.Empty;

	public StringBuilder sb = new StringBuilder();

    public void connect()
    {
		// socketIp and socketPort must be set first; int.Parse throws on the empty default or on
		// any non-numeric port.
		Singleton<Service>.Instance.Login (socketIp, int.Parse(socketPort));
    }

    public void close()
    {
        Singleton<Service>.Instance.Close();
    }

    public void Release()
    {

    }

    public EnumObjectState State
    {
        get { return EnumObjectState.Ready; }
    }

    public bool RegistedUpdate
    {
        get;
        set;
    }

	public void OnUpdate(float deltaTime)
    {
        // Process returns -1 or 1 for the two disconnected states. In either state, every frame
        // reshows the error text and resends socket_disconnect; any other value hides the text.
        mSocketState = Singleton<Service>.Instance.Process();
        if (mSocketState == -1)
        {
			Singleton<UIManager>.Instance.ShowNetErrorText (Utilities.GetLanguage("denglu_018"));
			MessageController.Instance.SendNotification("socket_disconnect", this, null);
		}
        else if (mSocketState == 1)
        {          
			Singleton<UIManager>.Instance.ShowNetErrorText ("网络不给力，正在重连服务器！");
			MessageController.Instance.SendNotification("socket_disconnect", this, null);
        }
        else
        {           
			Singleton<UIManager>.Instance.HidNetErrorText ();
        }
		long cur = Utilities.GetClientUnixTime(true);
        // mCurrentTime advances only after more than 3 units of client time have passed since its
        // last value.
        if (cur - mCurrentTime > 3)
        {
            mCurrentTime = cur;
        }
	}

	private long mCurrentTime;

    public static bool Register<T>(CommandHandler handle) where T : DataProcessCommand, new()
    {
        Type type = typeof(T);
        // FlattenHierarchy lets T inherit protoID from a base class. The field is static, so the
        // target passed to GetValue is ignored.
        FieldInfo field = type.GetField("protoID", BindingFlags.Static | BindingFlags.FlattenHierarchy | BindingFlags.Public);
        int protoID = (int)field.GetValue(type);
        if (!mHandleDic.ContainsKey(protoID))
        {
            CommandHandleElement element = new CommandHandleElement(type, handle);
            mHandleDic.Add(protoID, element);
            return true;
        }
		else
		{
			// A duplicate id is only logged: the earlier handler stays and false is returned.
			GameDebug.Log("【CommandManager错误】重复监听protoID:{0},后面的监听，可能不起作用！", protoID);
		}
        return false;
    }

	public static bool Register(int protoID, CommandHandlerNeedId handle)
	{
		if(!mHandleDic.ContainsKey(protoID))
		{
			// The stored type is the base DataProcessCommand, so Process builds a plain
			// DataProcessCommand for this id, and the lambda passes the id to the handler along
			// with it.
			CommandHandleElement element = new CommandHandleElement(
				typeof(DataProcessCommand), (Command cmd)=>{
					handle(protoID, cmd as DataProcessCommand);
				});
			mHandleDic.Add(protoID, element);
			return true;
		}
		else
		{
			GameDebug.LogError("【CommandManager错误】重复监听protoID:{0}，后面的监听，可能不起作用！", protoID);
		}
		return false;
	}

    public static void UnRegister(Type type)
    {        
        FieldInfo field = type.GetField("protoID", BindingFlags.Static | BindingFlags.FlattenHierarchy | BindingFlags.Public);
        int protoID = (int)field.GetValue(type);
        if (mHandleDic.ContainsKey(protoID))
        {
            mHandleDic.Remove(protoID);
        }

    }

    public static void UnRegister(int protoID)
    {
        if (mHandleDic.ContainsKey(protoID))
        {
            mHandleDic.Remove(protoID);
        }
    }

	public static void UnRegisterAll()
	{
		mHandleDic.Clear();
	}

    /// <summary>
    /// Unregistered ids are ignored here without a message; Process logs them before it gets this
    /// far.
    /// </summary>
    public static void Excute(int protoID, Command cmd)
    {
        if (mHandleDic.ContainsKey(protoID))
        {
            mHandleDic[protoID].handler(cmd);            
        }
    }


    public void Send(Command cmd)
    {
        if (mEnableLogCommand && !mSendLogIgnoreCmdDic.ContainsKey(cmd.GetType()))
        {
            GameDebug.LogError("<color=green>发送消息:--------------->>>>{0}</color>", cmd.ToString());
        }

        Singleton<Service>.Instance.Send(cmd);
    }

    public static void Serialize(BufferWriter writer, Command cmd)
    {
        Type type = cmd.GetType();
        FieldInfo field = type.GetField("protoID", BindingFlags.Static | BindingFlags.FlattenHierarchy | BindingFlags.Public);
        int protoID = (int)field.GetValue(type);
        // Frame layout is the protocol id as UInt16, then the role id as a 64-bit long, then the
        // payload bytes; with null data only the two ids are written. For example, protoID 8500
        // falls in 8001 to 8999 and is logged on the battle channel.
        writer.Write((UInt16)protoID);
        long roletID = PlayerSelf.Instance.RoleID;
        writer.Write(roletID);
        if (cmd.data == null || cmd.data.ToByteArray().Length < 0)
        {
            GameDebug.Log("send protoID {0}  proto data is Empty", protoID);
            return;
        }
        if (protoID == ProtocolKey.HEART_BEAT_CS)
        {
            GameDebug.LogHeartbeat("send protoID {0}  proto data {1}", protoID, cmd.data.ToString());
        }
        else if (protoID >= 8001 && protoID < 9000)
        {
            GameDebug.LogBattle("send protoID {0}  proto data {1}", protoID, cmd.data.ToString());
        }
        else
        {
            GameDebug.Log("send protoID {0}  proto data {1}", protoID, cmd.data.ToString());
        }
        writer.Write(cmd.data.ToByteArray());

    }

    public static int Process(BufferReader reader)
    {
        int roleID = 0;
        UInt16 protoID = 0;
        // Reads an int role id before the UInt16 protocol id; an unknown id is logged and returns
        // 0.
        reader.Read(ref roleID)
              .Read(ref protoID);

        if (!mHandleDic.ContainsKey(protoID))
        {
            GameDebug.LogError("protoID:" + protoID + " not registed");
            return 0;
        }

        Type type = mHandleDic[protoID].type;
        System.Object obj = System.Activator.CreateInstance(type);
        if (!(obj is DataProcessCommand))
        {
            return 0;
        }

        DataProcessCommand cmd = obj as DataProcessCommand;
        // The buffer is sized to the whole stream length and filled from the reader, then parsed
        // into the command.
        byte[] buffer = new byte[reader.stream.Length];
        reader.Read(ref buffer);
        cmd.Parser(buffer);

        if (mEnableLogCommand && mReceiveLogIgnoreCmdDic.ContainsKey(type))
        {
            GameDebug.LogError("<color=green>接受消息:<<<<---------------{0}</color>", type.ToString());
        }

        if (protoID == ProtocolKey.HEART_BEAT_CS)
        {
            GameDebug.LogHeartbeat("receive protoID {0}  proto data {1}", protoID, cmd.data.ToString());
        }
        else if ( protoID == ProtocolKey.GET_ACCOUNT_INFO_REQ )
        {
            GameDebug.LogSyncData("receive protoID {0}  proto data {1}", protoID, cmd.data.ToString());
        }
        else
        {
            GameDebug.Log("receive protoID {0}  proto data {1}", protoID, cmd.data == null ? string.Empty : cmd.data.ToString());
        }

        // The handler runs synchronously before the id goes back to the caller; a return of 0
        // means the frame was not dispatched.
        Excute(protoID, cmd);
        return protoID;
    }

}
