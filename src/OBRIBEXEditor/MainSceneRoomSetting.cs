/*
 * A serializable settings record holding one float MoveTime, and a component that exposes one
 * instance as a public field; nothing here reads the value.
 */
using System;
using OBRIBEXEditor;
using UnityEngine;

namespace OBRIBEXEditor
{
    [Serializable]
    public class RoomSettingInfo
    {
        private float moveTime; 
        public RoomSettingInfo()
        {
        }
     
        public float MoveTime
        {
            get { return moveTime; }
            set { moveTime = value; }
        }
    }
    public class MainSceneRoomSetting : MonoBehaviour
    {
        public RoomSettingInfo settingInfo = new RoomSettingInfo();
    }
}
