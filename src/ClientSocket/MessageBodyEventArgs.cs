/*
 * Carries one received message body to event handlers: the content object, its EnumMessageType and
 * a compression flag, all set by the constructor and internally settable afterwards.
 */
using System;

namespace ClientSocket
{
    public class MessageBodyEventArgs : EventArgs
    {
        public MessageBodyEventArgs(object content, EnumMessageType type, bool isCompressed = false)
        {
            Content      = content;
            Type         = type;
            IsCompressed = isCompressed;
        }

        public object          Content      { get; internal set; }
        public bool            IsCompressed { get; internal set; }
        public EnumMessageType Type         { get; internal set; }
    }
}
