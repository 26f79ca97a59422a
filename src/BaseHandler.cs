/*
 * Holds the settings read from one XML handler entry and runs that handler against a notification.
 * Parse reads the shared attributes and then calls OnParse, and Execute passes the notification to
 * OnExecute, so subclasses add their own attributes and behaviour by overriding those two hooks.
 * Parse has to run before Execute, or the name, index, filter and gate flag keep their defaults.
 */
using System;
using System.Xml;

/// <summary>
/// 此方法用来处理和服务器交互的具体方法
/// </summary>
	public class BaseHandler
	{
        /// <summary>
        /// 消息通知名
        /// </summary>
        protected string NotificationName = string.Empty;

        /// <summary>
        /// 是否发往网关服务器
        /// </summary>
        private bool isGateMsg = false;

        /// <summary>
        /// 消息过滤类型
        /// </summary>
        protected EnumFilterType filterType;

        /// <summary>
        /// Set from the notification_index attribute. It stays 0 when the attribute is missing, and
        /// TryParse writes 0 when the value is not an integer.
        /// </summary>
        private int index;

        public int Index
        {
            get
            {
                return this.index;
            }

            protected set
            {
                this.index = value;
            }
        }

        public BaseHandler()
        {
        }

        public bool GateMsg
        {
            get
            {
                return this.isGateMsg;
            }
        }

        /// <summary>
        /// 解析handle配置
        /// </summary>
        /// <param name="data"></param>
        public void Parse(XmlNode data)
        {
            if (data == null)
            {
                return;
            }

            if (data.Attributes["notification_index"] != null)
            {
                int.TryParse(data.Attributes["notification_index"].Value.ToString(), out index);
            }

            if (data.Attributes["notification_filter"] != null)
            {
                int filterTemp = 0;
                int.TryParse(data.Attributes["notification_filter"].Value.ToString(), out filterTemp);
                filterType = (EnumFilterType)filterTemp;
            }

            if (data.Attributes["name"] != null)
            {
                NotificationName = data.Attributes["name"].Value;
            }


            if (data.Attributes["gateMsg"] != null)
            {
                // Any non-zero integer counts as true. Unlike the other attributes this uses
                // int.Parse, so a non-numeric value throws a FormatException.
                isGateMsg = int.Parse(data.Attributes["gateMsg"].Value) != 0;
            }

            OnParse(data);
        }

        protected virtual void OnParse(XmlNode data)
        {

        }

        public void Execute(Notification notify)
        {
            OnExecute(notify);
        }

        protected virtual void OnExecute(Notification notify)
        {

        }
	}
