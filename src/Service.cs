/*
 * Runs the game's single gateway connection: outgoing commands are framed in one reused
 * BufferWriter, incoming bytes are cut into packets by OnParse and queued, and Process drains that
 * queue into CommandManager. A state machine drives login, reconnect and error handling. Login
 * closes everything and opens a new Connection whose connect callback moves to Logining;
 * FinishLogin then moves to Normal. A drop from Normal starts a timed retry loop through
 * Reconnect, OnReconnect and DoReconnect, and a successful reconnect response returns to Normal.
 * Initialize must run first, since it creates the queue and writer and registers that response
 * handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using UnityEngine;

internal sealed class Service: Singleton<Service>
{
    enum StateType
    {
        None,

        GameZone,			// login -> game zone server
        SwitchGame,			// game zone -> other game server
        Logining,			// login
        Normal,				// normal logined
        Reconnect,			// wait client to reconnect
        Error,				// error state that client cannot recover
    }

    /// <summary>
    /// Length of the retry window: DoReconnect keeps retrying while Current() is below
    /// mReconnectTime plus this value, so a start time of 100 allows retries up to 114.
    /// </summary>
    private const long max_reconnect_time = 15;

    private Connection mGateway = null; // login gateway server connection

    private BufferWriter mWriter = null;
    private Queue<BufferReader> mQueue = null;

    string mUID = string.Empty;
    string mToken = string.Empty;
    string mIP = string.Empty;

    private StateType mState = StateType.None;
    private int mPort;
    public string uid { get { return this.mUID; } }

	public string token { get { return this.mToken; } }

    /// <summary>
    /// Gate for the public Send; starts true, is cleared when Reconnect begins, and is set again by
    /// OnReconnect, FinishLogin and a successful reconnect response.
    /// </summary>
    private bool mLogined = true;

	/// <summary>
	/// Start of the current retry window, stamped when a Normal connection drops and by Timeout.
	/// </summary>
	private long mReconnectTime;
	private UInt32 mID;

    public bool Initialize()
    {
        if (this.mQueue == null)
        {
            this.mQueue = new Queue<BufferReader>();
        }

        if (this.mWriter == null)
        {
            this.mWriter = new BufferWriter();
        }
		CommandManager.Register<Res_CS_ReconnectCmd>(this.ReconnectCmdHandle);
        return true;
    }

    public bool Send(Command cmd)
    {
		// While logged out or without a gateway nothing is sent, yet true is returned, so a
		// skipped send looks like success.
		if (!this.mLogined || this.mGateway == null) return true;

        return this.Send(this.mGateway, cmd);
    }
    
    private bool Send(Connection connection, Command cmd)
    {
        // The one writer is shared by every send, so it is cleared first and each frame is built
        // from offset 0.
        this.mWriter.Clear();

        int size = 0;
        // Reserves four bytes for the length prefix, which is patched below once the body size is
        // known.
        this.mWriter.Write(size);

        CommandManager.Serialize(this.mWriter, cmd);

        // The prefix holds the stream length minus 14 and is copied over the first four bytes of
        // the underlying buffer.
        size = (int)(this.mWriter.stream.Length - 14);
        Array.Copy(BitConverter.GetBytes(size), this.mWriter.stream.GetBuffer(), 4);
        
        // GetBuffer can be longer than the written data, so the stream length is passed as the
        // byte count.
        return connection.Send(this.mWriter.stream.GetBuffer(), (int)mWriter.stream.Length);
    }

    private int OnParse(byte[] data, int size)
    {
        // Walks whole frames of 6 header bytes plus the Int32 length read at their start; with
        // size 20 and a length of 10, a 16-byte packet is queued, then pos 16 stops the loop since
        // 22 exceeds 20, and 16 is returned as bytes taken.
        int pos = 0;
        while (pos < size)
        {
            if (size < pos + 6) // broken size
            {
                break;
            }

            // calculate packet length
            Int32 packetLen = BitConverter.ToInt32(data, pos);
			// A negative length or a body that has not fully arrived ends the walk, leaving those
			// bytes unconsumed.
			if (packetLen < 0 || size - pos - 6 < packetLen) // broken
			{
                break;
			}

            // parse a packet
            BufferReader packet = new BufferReader();
			packet.Load(data, pos, packetLen + 6);
            // The queue is locked here, in Reset and in Process, since this callback fills it
            // while Process drains it.
            lock (this.mQueue)
            {
                this.mQueue.Enqueue(packet);
            }

 			pos += 6 + packetLen;
        }

        return pos;
    }

    public void Close()
    {
		GameDebug.Log ("==================== Service::Close ====================");
		this.Logout ();

        if (this.mGateway != null)
        {
            this.mGateway.Close();
            this.mGateway = null;
        }
        
        this.Reset();
        
        this.mState = StateType.None;
    }

    private void Reset()
    {
        if (this.mQueue != null)
        {
            lock (this.mQueue)
            {
                this.mQueue.Clear();
            }
        }
    }

    private void OnDisconnectGateway(System.Object param)
    {
        GameDebug.LogError("socket connect failed");

        // A drop in Normal opens a new retry window; a drop while already reconnecting retries
        // inside the same window.
        if (this.mState == StateType.Normal)
        {
            this.mReconnectTime = this.Current ();
            this.Reconnect();
		}
		else if (this.mState == StateType.Reconnect)
        {
            this.DoReconnect();
		}
		else if (this.mState == StateType.Logining) // 登录过程中断线，返回登录界面
        {
            this.ReturnLoginUI();
        }
        else
        {
            this.mState = StateType.Error;
        }
    }

	// return value: 0: normal, 1: reconnecting, -1: error
    public int Process()
    {
		int queueCount = 0;

		// These early returns come before the Error check, so -1 is reported only while packets
		// are waiting.
		if (this.mGateway == null || this.mQueue == null)
			return 0;
			
        queueCount = this.mQueue.Count;
        if (queueCount == 0)
        {
			return 0;
        }

		if (this.mState == StateType.Error) {
			return -1;
		}

		int ret = 0;
		if (reconnect) ret = 1;

        BufferReader[] cmds = null;
        // Copying and clearing under the lock lets commands run without holding it, so OnParse can
        // keep adding packets.
        lock (this.mQueue)
        {
            cmds = this.mQueue.ToArray();
            this.mQueue.Clear();
        }

        for (int i = 0; i < cmds.Length; i++)
        {
            int r = CommandManager.Process(cmds[i]);
        }

		return ret;
    }

    private bool Connect(Connection connection, string ip, int port)
    {
		GameDebug.Log("connecting ip " + ip + " port " + port);

		this.mIP = ip;
		this.mPort = port;

		return connection.Connect(ip, port, 0f);
    }

    private void OnLoginGame(System.Object param)
    {
        bool success = (bool)param;
        if (!success)
        {
			GameDebug.LogError ( string.Format("service login connect failed: {0}:{1}", this.mIP, this.mPort) );

			this.mState = StateType.Error;
            this.ReturnLoginUI();
			return;
        }

        Req_CS_LoginCmd cmd = new Req_CS_LoginCmd();

        // In Logining, a later disconnect returns to the login UI instead of reconnecting.
        this.mState = StateType.Logining;
    }

    private void ReturnLoginUI()
    {
        // Close also resets the state to None and drops the gateway before the login module is
        // flagged.
        this.Close();

        var loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        loginModule.ConnectErrorLogout = true;
    }

    public bool Login(string ip, int port)
    {
        this.Close();

        // Close has just set the gateway to null, so every login builds a new Connection.
        if (this.mGateway == null)
        {
            this.mGateway = new Connection(this.OnParse);
            this.mGateway.disconnectHandle = this.OnDisconnectGateway;
        }

        this.mGateway.connectHandle = this.OnLoginGame;

        return this.Connect(this.mGateway, ip, port);
    }
    
    public void FinishLogin(UInt32 id)
    {
		this.mID= id;
		this.mLogined = true;
		this.mState = StateType.Normal;

        GameDebug.Log("Finish login ...");
    }
    public void Timeout()
    { 
		this.mReconnectTime = Current();
		this.mState = StateType.Error;
    }

    private long Current()
    {
        return Utilities.TickToSec(DateTime.Now.Ticks);
    }

	private void DoReconnect()
	{
		// Blocks the calling thread for one second between attempts.
		Thread.Sleep(1000);
		
		var curTime = this.Current ();
		if (curTime < mReconnectTime + max_reconnect_time )
			this.Reconnect ();
		else
		{
			GameDebug.LogError(string.Format("connect game server failed: {0}:{1}", mIP, mPort));
			this.mState = StateType.Error;
		}
	}

    private void OnReconnect(System.Object param)
    {
		// Connect results are ignored once Timeout or an expired window has set Error.
		if (this.mState == StateType.Error)
			return;
		
		bool success = (bool)param;
        if (!success)
        {
			this.DoReconnect();
			return;
        }

		// Setting mLogined here lets the public Send pass its gate again.
		this.mLogined = true;
		this.mState = StateType.Reconnect;

        Req_CS_ReconnectCmd cmd = new Req_CS_ReconnectCmd();
		(cmd.data as ProtoMessage.Req_CS_ReconnectMessage).RoleID = PlayerSelf.Instance.RoleID;
		(cmd.data as ProtoMessage.Req_CS_ReconnectMessage).OldSessionID = PlayerSelf.Instance.SessionID;
        cmd.Send ();
    }

    public bool reconnect
    {
		get { return this.mState == StateType.Reconnect; }
    }

	private void ReconnectCmdHandle(Command cmd)
	{
		// Only a successful response changes state; a failed one leaves the service in Reconnect.
		if ((cmd.data as ProtoMessage.Res_CS_ReconnectMessage) != null)
		{
			ProtoMessage.Res_CS_ReconnectMessage message = (cmd.data as ProtoMessage.Res_CS_ReconnectMessage);
			if (message.Success)
			{
				GameDebug.LogError("reconnect success!");
				this.mState = StateType.Normal;
				this.mLogined = true;
			}
		}
	}

    private bool Reconnect()
    {
		if (this.mState == StateType.Error)
			return false;
		
        // 先把socket都关掉
        this.Close();

        // 打印服务器Ip和端口
        GameDebug.LogError ("reconnect game server: {0}:{1}", this.mIP, this.mPort);

        // 断线了
        this.mLogined = false;
		// The state is set after Close because Close resets it to None; the new Connection then
		// routes its connect result to OnReconnect.
		this.mState = StateType.Reconnect;
		
        this.mGateway = new Connection(this.OnParse);
        this.mGateway.connectHandle = this.OnReconnect;
        this.mGateway.disconnectHandle = this.OnDisconnectGateway;
        
        return this.Connect(this.mGateway, this.mIP, this.mPort);
    }

	private void Logout()
	{
		if (this.mState == StateType.Normal && this.mGateway != null) {
		}
	}
}
