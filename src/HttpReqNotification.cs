/// <summary>
/// A notification that carries its own callback chain. AddCallBack appends to the multicast
/// delegate, while the Callback setter replaces the whole chain. executeCallBack invokes every
/// attached handler with this notification and does nothing when none is attached.
/// </summary>
internal class HttpReqNotification : Notification
    {
        private ControllerHandler callback;

        public ControllerHandler Callback
        {
            get
            {
                return callback;
            }
            set
            {
                callback = value;
            }
        }

        public void AddCallBack(ControllerHandler callback)
        {
            this.callback += callback;
        }

        public void executeCallBack()
        {
            if (callback != null)
            {
                callback(this);
            }
        }
    }
