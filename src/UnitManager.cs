/*
 * Creates logic units and keeps them in one list per unit type. CreateUnit builds a FightUnit or
 * Bullet with its matching controller, gives it the next logic ID, registers it, then has it
 * instantiate its asset before the controller loads it. GetUnitByType hands out copies of a list,
 * while ReleaseUnit and ReleaseAllUnit only remove entries from the registry.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnitManager : MonoBehaviour
{
    public const float DELAY_DESTORY_TIME =         5;                                  //延迟销毁时间
    public const float DELETE_UNIT_INTERVAL =       1;                                  //每帧删除单位的时间间隔
    public const int SCENE_ACTIVEUNIT_COUNT =       20;                                 //给渡劫用的
    public const int SCENE_FIGHTER_COUNT =          20;                                 //给渡劫用的

    public static UnitManager Instance;
    private long mCurLogicID;

    /// <summary>
    /// Filled in Awake with a list for each of six types; CreateUnit and ReleaseUnit index it
    /// directly, so a unit type needs a key here before it can be created or released.
    /// </summary>
    private Dictionary<EnumUnitType, List<Unit>> mAllUnits;
    public Dictionary<EnumUnitType, List<Unit>> AllUnit
    {
        get { return mAllUnits; }
    }

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        if (mAllUnits == null)
        {
            mAllUnits = new Dictionary<EnumUnitType, List<Unit>>()
                                                                  {
                                                                      {EnumUnitType.None, new List<Unit>()},
                                                                      {EnumUnitType.Camera, new List<Unit>()},
                                                                      {EnumUnitType.FightUnit, new List<Unit>()},
                                                                      {EnumUnitType.Drop, new List<Unit>()},
                                                                      {EnumUnitType.Bullet, new List<Unit>()},
                                                                      {EnumUnitType.FX, new List<Unit>()},
                                                                  };
        }
    }

    /// <summary>
    /// Normalizes the asset name to lowercase with forward slashes, so "Units\Hero" becomes
    /// "units/hero". Types other than FightUnit and Bullet return null before an ID is used, so IDs
    /// stay consecutive among created units, starting at 1.
    /// </summary>
    public Unit CreateUnit(EnumUnitType type,
                                               string assetName,
                                               bool showShadow = false,
                                               bool isSynac= true,
                                               LoadCachType loadType = LoadCachType.NormalTimeLoad
                                               )
    {
        assetName = assetName.ToLower();
        assetName = assetName.Replace("\\", "/");
        Unit newUnit = null;
        UnitController unitController = null;
      
        switch (type)
        {
                
            case EnumUnitType.FightUnit:
                newUnit = new FightUnit();
                unitController = new FightController();
                break;
            case EnumUnitType.Bullet:
                newUnit = new Bullet();
                unitController = new BulletController();
                break;
            default:
                return null;
        }
        mCurLogicID++;
        newUnit.mLogicID = mCurLogicID;
        newUnit.UnitType = type;
        mAllUnits[type].Add(newUnit);
        newUnit.Instantiate(assetName, showShadow, isSynac, loadType);
        if (unitController != null)
        {
            unitController.Load(newUnit);
        }

        return newUnit;
    }

    /// <summary>
    /// Returns a new list of the non-null entries, so callers can change it without touching the
    /// registry; a type with no key gives null.
    /// </summary>
    public List<Unit> GetUnitByType(EnumUnitType type)
    {
        if (mAllUnits.ContainsKey(type))
        {
            List<Unit> lGetUnits = new List<Unit>();

            for (int i = 0; i < mAllUnits[type].Count; ++i)
            {
                Unit child = mAllUnits[type][i];
                if (child != null)
                {
                    lGetUnits.Add(mAllUnits[type][i]);
                }
            }
            return lGetUnits;
        }
        return null;
    }

    /// <summary>
    /// Searches only the list for the unit's own UnitType and removes at most one matching entry;
    /// nothing else about the unit is released here.
    /// </summary>
    public void ReleaseUnit(Unit unit)
    {
        if (unit == null)
        {
            return;
        }
        List<Unit> units = mAllUnits[unit.UnitType];
        for (int i = 0; i < units.Count; ++i)
        {
            if (units[i] == unit)
            {
                units.Remove(unit);
                break;
            }
        }
    }

    /// <summary>
    /// Empties every type's list but keeps the keys, so CreateUnit still works afterwards;
    /// mCurLogicID is not reset, so new IDs keep counting up.
    /// </summary>
    public void ReleaseAllUnit()
    {
        foreach (KeyValuePair<EnumUnitType, List<Unit>> pair in mAllUnits)
        {
            if (pair.Value != null)
            {
                pair.Value.Clear();
            }
        }
    }

    public class DelayDelUnit
    {
        public float mTime;
        public List<Unit> mUnits;

    }
}
