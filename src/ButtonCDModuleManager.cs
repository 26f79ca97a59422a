/*
 * Keeps a cooldown record for each button, keyed by the button GameObject's name. InitButtonCD
 * registers a cooldown length once, SetButtonCD stamps the current Time.fixedTime as its start,
 * and GetButtonCD returns the record (or null) for the caller to compare against the clock. The
 * module registers itself with the module manager and empties the table on release.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ButtonCDEntity
{
    public float CD;
    public float startTime;
}

public class ButtonCDModule : BaseObject
{
    private Dictionary<string, ButtonCDEntity> m_ButtonCDDict = new Dictionary<string, ButtonCDEntity>();

    public ButtonCDModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public Dictionary<string, ButtonCDEntity> ButtonCDDict
    {
        get { return m_ButtonCDDict; }
    }

    public void InitButtonCD(ButtonCD buttonCD, float CD)
    {
        var name = buttonCD.gameObject.name;
        var Entity = new ButtonCDEntity();
        Entity.CD = CD;
        // If a second ButtonCD has the same GameObject name, the first entry and its CD are kept
        // and the new value is dropped.
        if (!m_ButtonCDDict.ContainsKey(name))
            m_ButtonCDDict.Add(name, Entity);
    }

    public void SetButtonCD(string name)
    {
        // Names never passed to InitButtonCD are ignored, so no start time is recorded for them.
        if (m_ButtonCDDict.ContainsKey(name))
        {
            var entity = m_ButtonCDDict[name];
            // The start time is in fixed-timestep seconds, so the reader must compare it against
            // Time.fixedTime as well.
            var startTime = Time.fixedTime;
            entity.startTime = startTime;
        }
    }

    public ButtonCDEntity GetButtonCD(string name)
    {
        if (m_ButtonCDDict.ContainsKey(name))
            return m_ButtonCDDict[name];

        return null;
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        if (m_ButtonCDDict != null)
            m_ButtonCDDict.Clear();
        // After release the dictionary is null, so later Init, Set or Get calls would dereference
        // null and ButtonCDDict returns null.
        m_ButtonCDDict = null;
    }
}
