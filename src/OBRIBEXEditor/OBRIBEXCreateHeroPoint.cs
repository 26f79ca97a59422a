/*
 * A serializable hero position record with an int index and a string animation ID, and a component
 * that holds one and renames its GameObject from the index alone.
 */
using System;
using UnityEngine;

namespace OBRIBEXEditor
{
    [Serializable]
    public class HeroPointInfo
    {
        private int index;
        private string animationID; 
        public HeroPointInfo()
        {
        }
     

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public string AnimationID
        {
            get { return animationID; }
            set { animationID = value; }
        }
    }
    public class CreateHeroPoint : MonoBehaviour
    {
        public HeroPointInfo heroPointInfo = new HeroPointInfo();
        public  void UpdateTriggerPoint()
        {
            // Index 2 gives "英雄位置_2"; AnimationID does not affect the name.
            gameObject.name = "英雄位置_" + heroPointInfo.Index;
        }
    }
}
