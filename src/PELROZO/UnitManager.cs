/*
 * Creates and tracks game units by type in a Unity component; the first instance to wake becomes
 * the static Instance. CreateUnit builds a unit and its controller for FightUnit or Bullet, gives
 * it the next logic ID, records it in the per-type list and then loads its asset. ReleaseUnit and
 * ReleaseAllUnit only drop units from those lists. The lists are created in Awake, so the other
 * methods depend on Awake having run.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PELROZO
{
    public class UnitManager : MonoBehaviour
    {
        public const float DELAY_DESTORY_TIME = 5f;

        public const float DELETE_UNIT_INTERVAL = 1f;

        public const int SCENE_ACTIVEUNIT_COUNT = 20;

        public const int SCENE_FIGHTER_COUNT = 20;

        public static UnitManager Instance;

        private long mCurLogicID;

        private Dictionary<EnumUnitType, List<Unit>> mAllUnits;

        public Dictionary<EnumUnitType, List<Unit>> AllUnit
        {
            get
            {
                return mAllUnits;
            }
        }

        public UnitManager() {

        }


        /// <summary>
        /// A later UnitManager leaves Instance pointing at the first one but still builds its own
        /// lists.
        /// </summary>
        private void Awake()
        {
            if (Instance == null)
            {
                Instance = this;
            }
            if (mAllUnits == null)
            {
                // Only these four types get a list. CreateUnit supports just two of them, so the
                // None and Camera lists stay empty through this class.
                mAllUnits =
                    new Dictionary<EnumUnitType, List<Unit>>
                        {
                            { EnumUnitType.None, new List<Unit>() },
                            { EnumUnitType.Camera, new List<Unit>() },
                            { EnumUnitType.FightUnit, new List<Unit>() },
                            { EnumUnitType.Bullet, new List<Unit>() }
                        };
            }
        }

        public Unit CreateUnit(
            EnumUnitType type,
            string assetName,
            bool showShadow = false,
            bool isSynac = true,
            LoadCachType loadType = LoadCachType.BundleAndAsset)
        {
            // Lower-casing and switching backslashes to forward slashes make Assets\Hero and
            // assets/hero name the same asset.
            assetName = assetName.ToLower();
            assetName = assetName.Replace("\\", "/");
                Unit unit = null;
                UnitController controller = null;

                switch (type)
                {
                    case EnumUnitType.FightUnit:
                        {
                            unit = new FightUnit();
                            controller = new FightController();
                            break;
                        }
                    case EnumUnitType.Bullet:
                        {
                            unit = new Bullet();
                            controller = new BulletController();
                            break;
                        }
                    default:
                        // Other types, None and Camera included, return null without using up a
                        // logic ID.
                        return null;
                }
                // IDs start at 1 and grow by one per created unit for the life of this manager.
                // Releasing units never frees an ID for reuse.
                mCurLogicID++;
                unit.mLogicID = mCurLogicID;
                unit.UnitType = type;
                // The unit is registered before Instantiate, so it is already listed when
                // Instantiate and the controller's Load run.
                mAllUnits[type].Add(unit);

                unit.Instantiate(assetName, showShadow, isSynac, loadType);
                if (controller != null)
                {
                    controller.Load(unit);
                }

                return unit;
        }

        /// <summary>
        /// Returns a new list of the non-null units of that type, or null for a type with no list.
        /// </summary>
        public List<Unit> GetUnitByType(EnumUnitType type)
        {
            if (mAllUnits.ContainsKey(type))
            {
                List<Unit> list = new List<Unit>();
                for (int i = 0; i < mAllUnits[type].Count; i++)
                {
                    Unit unit = mAllUnits[type][i];
                    if (unit != null)
                    {
                        list.Add(mAllUnits[type][i]);
                    }
                }
                return list;
            }
            return null;
        }

        public void ReleaseUnit(Unit unit)
        {
            if (unit == null)
            {
                return;
            }
                // Throws KeyNotFoundException if the unit's type has no list.
                List<Unit> unitList = mAllUnits[unit.UnitType];

                for (int i = 0; i < unitList.Count; ++i)
                {
                    if (unitList[i] == unit)
                    {
                        unitList.Remove(unit);
                        break;
                    }
                }
        }

        /// <summary>
        /// 释放所有的Unit
        /// </summary>
        public void ReleaseAllUnit()
        {
            foreach (var item in mAllUnits)
            {
                if (item.Value != null)
                {
                    item.Value.Clear();
                }
            }
        }

        public class DelayDelUnit
        {
            public float mTime;

            public List<Unit> mUnits;
        }
    }
}
