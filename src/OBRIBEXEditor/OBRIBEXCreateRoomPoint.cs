/*
 * A serializable room record holding an ID, a path, a rotation flag and an IsFrist flag, and a
 * RoomEditor component that holds one and renames its GameObject from the room ID.
 */
using System;
using UnityEngine;

namespace OBRIBEXEditor
{
    [Serializable]
    public class RoomEditorInfo
    {
        private int roomID;
        private string path;
        private bool canRotate;
        private bool isFrist;
        public RoomEditorInfo()
        {
        }
        public int RoomID
        {
            get { return roomID; }
            set { roomID = value; }
        }
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        public bool CanRotate
        {
            get { return canRotate; }
            set { canRotate = value; }
        }
        public bool IsFrist
        {
            get { return isFrist; }
            set { isFrist = value; }
        }
    }
    public class RoomEditor : MonoBehaviour
    {
        public  RoomEditorInfo roomEditorInfo = new RoomEditorInfo();
        public  void UpdateTriggerPoint()
        {
            // Only RoomID is used: ID 15 gives "room_15", while Path, CanRotate and IsFrist leave
            // the name alone.
            base.gameObject.name = "room_" + roomEditorInfo.RoomID;
        }
    }
}
