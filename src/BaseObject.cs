/*
 * Gives game objects a load and release lifecycle, with optional registration in the module
 * manager. It also records each command handler and message notification the object subscribes to,
 * so that release can undo them. Load moves the state from Initial through Loading and calls
 * OnLoad. Release marks the object Disabled, unregisters it and calls OnRelease, whose default
 * removes the recorded commands and notifications. State changes raise StateChanged first and then
 * OnStateChange.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

public class BaseObject : ILoad
{
	/// <summary>
	/// Registration mode: 0 means do not register, 1 means register on the next Load, and 2 means
	/// currently registered with the module manager.
	/// </summary>
	private int mRegisterMode;

	private EnumObjectState mState = EnumObjectState.Initial;

	private List<int> mRegistedCmds = new List<int>();

	private List<string> addedNotificationNameList = new List<string>();

	private List<KeyValuePair<string, ControllerHandler>> addedCustomNotificationList = new List<KeyValuePair<string, ControllerHandler>>();

	public event StateChangedHandler StateChanged;

	~BaseObject()
	{
		UnityEngine.Debug.Log("~" + ToString());
	}

	protected virtual void OnStateChange(EnumObjectState newState, EnumObjectState oldState)
	{
	}

	/// <summary>
	/// Reading returns true for both mode 1 and mode 2. Setting is ignored while registered, so the
	/// flag cannot be switched off until Release drops the mode back to 1.
	/// </summary>
	public bool AutoRegisterToModuleManager
	{
		get
		{
			return mRegisterMode != 0;
		}
		set
		{
			if (mRegisterMode <= 1)
			{
				mRegisterMode = (value ? 1 : 0);
			}
		}
	}

	public bool HasRegistered => mRegisterMode == 2;

	public void Load()
	{
		// Only an object still in Initial loads, so repeated calls do nothing.
		if (State != EnumObjectState.Initial)
		{
			return;
		}
		State = EnumObjectState.Loading;
		if (mRegisterMode == 1)
		{
			mRegisterMode = 2;
			ModuleManager.Instance.RegisterModule(this);
		}
		// The default OnLoad moves on to Ready; an override that skips the base stays in Loading
		// until it sets State itself.
		OnLoad();
	}

	protected virtual void OnLoad()
	{
		State = EnumObjectState.Ready;
	}

	public void Release()
	{
		if (State != EnumObjectState.Disabled)
		{
			// Writes the field directly, so StateChanged and OnStateChange are not raised for the
			// move to Disabled. A second Release call does nothing.
			mState = EnumObjectState.Disabled;
			if (mRegisterMode == 2)
			{
				ModuleManager.Instance.UnRegisterModule(this);
				mRegisterMode = 1;
			}
			OnRelease();
		}
	}

	protected virtual void OnRelease()
	{
		ClearRegistedCmd();
		ClearNotification();
	}

	public EnumObjectState State
	{
		get
		{
			return mState;
		}
		set
		{
			if (mState != value)
			{
				EnumObjectState oldState = mState;
				mState = value;
				// Listeners are told before the subclass hook, and both receive the new state
				// before the old one.
				if (this.StateChanged != null)
				{
					this.StateChanged(this, mState, oldState);
				}
				OnStateChange(mState, oldState);
			}
		}
	}

	protected void RegisterCmd(int protoID)
	{
		if (CommandManager.Register(protoID, OnCmd))
		{
			mRegistedCmds.Add(protoID);
		}
	}

	public void RegisterCmd<T>(CommandManager.CommandHandler handle) where T : DataProcessCommand, new()
	{
		if (CommandManager.Register<T>(handle))
		{
			Type commandType = typeof(T);
			// T must expose a public static protoID field, which may be inherited thanks to
			// FlattenHierarchy. The id is recorded only when CommandManager accepted the handler.
			FieldInfo field = commandType.GetField("protoID", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
			int protoID = (int)field.GetValue(commandType);
			mRegistedCmds.Add(protoID);
		}
	}

	protected void ClearRegistedCmd()
	{
		// Unregisters each recorded id by proto id alone, with no handler passed.
		for (int i = 0; i < mRegistedCmds.Count; i++)
		{
			CommandManager.UnRegister(mRegistedCmds[i]);
		}
	}

	protected virtual void OnCmd(int protoId, DataProcessCommand cmd)
	{
	}

	protected void SendCmd(int protoId, Google.Protobuf.IMessage msg)
	{
		RequestCommand requestCommand = new RequestCommand();
		// protoID is static on RequestCommand, so the id is set on the type rather than on this
		// instance before Send.
		RequestCommand.protoID = protoId;
		requestCommand.data = msg;
		requestCommand.Send();
	}

	protected void SendCmd(long protoId, Google.Protobuf.IMessage msg)
	{
		RequestCommand requestCommand = new RequestCommand();
		RequestCommand.protoID = (int)protoId;
		requestCommand.data = msg;
		requestCommand.Send();
	}

	/// <summary>
	/// Records the name so that release can remove the default OnNotification subscription again.
	/// </summary>
	public void AddNotification(string notificationName)
	{
		addedNotificationNameList.Add(notificationName);
		MessageController.Instance.AddNotification(notificationName, OnNotification);
	}

	/// <summary>
	/// Records the name and handler so that RemoveNotification or release can detach this exact
	/// handler.
	/// </summary>
	public void AddNotification(string notificationNames, ControllerHandler handler, bool highestPriority = false)
	{
		addedCustomNotificationList.Add(new KeyValuePair<string, ControllerHandler>(notificationNames, handler));
		MessageController.Instance.AddNotification(notificationNames, handler, highestPriority);
	}

	/// <summary>
	/// Removes the default subscription and every custom handler stored under the same name. It
	/// walks backwards so RemoveAt does not skip entries.
	/// </summary>
	protected void RemoveNotification(string notificationName)
	{
		MessageController.Instance.RemoveNotification(notificationName, OnNotification);
		for (int i = addedCustomNotificationList.Count - 1; i >= 0; i--)
		{
			KeyValuePair<string, ControllerHandler> keyValuePair = addedCustomNotificationList[i];
			if (keyValuePair.Key != notificationName)
			{
				continue;
			}
			MessageController.Instance.RemoveNotification(keyValuePair.Key, keyValuePair.Value);
			addedCustomNotificationList.RemoveAt(i);
		}
	}

	protected void ClearNotification()
	{
		// Removing a default subscription by name also removes every custom handler stored under
		// that name.
		for (int i = 0; i < addedNotificationNameList.Count; i++)
		{
			RemoveNotification(addedNotificationNameList[i]);
		}
		addedNotificationNameList.Clear();
		// Each RemoveNotification call deletes all custom entries sharing the first entry's key,
		// so the list shrinks on every pass and the loop ends.
		while (addedCustomNotificationList.Count > 0)
		{
			string key = addedCustomNotificationList[0].Key;
			RemoveNotification(key);
		}
		addedCustomNotificationList.Clear();
	}

	protected virtual void OnNotification(Notification notify)
	{
	}

	protected Notification CreateNotification(string notificationName, object content)
	{
		Notification notification = MessageController.Instance.getNotification(notificationName, this, content);
		return notification;
	}

	protected void SendNotification(string notificationName, object content = null)
	{
		Notification notification = MessageController.Instance.getNotification(notificationName, this, content);
		notification.Send();
	}
}
