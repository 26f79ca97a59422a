/*
 * Gives LoginModule a first-in, first-out queue of SendMsgStruct records, each naming a class, a
 * method and a notification as plain strings set once in the constructor and read-only afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using ProtoMessage;
using Google.Protobuf.Collections;
using System.Security.Cryptography;
using LitJson;

public partial class LoginModule
{
    private Queue<SendMsgStruct> queueSendAllMsg = new Queue<SendMsgStruct>();

    class SendMsgStruct
    {
        public SendMsgStruct(string clsName, string mthName, string notifyName)
        {
            ClassName = clsName;
            MethodName = mthName;
            NotifyName = notifyName;
        }

        public string ClassName { get; private set; }
        public string MethodName { get; private set; }
        public string NotifyName { get; private set; }
    }
}
