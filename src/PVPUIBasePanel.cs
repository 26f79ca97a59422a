/*
 * Base for the PVP panels: holds a write-only mode callback for subclasses to invoke when a mode
 * is picked, plus empty formation and reward hooks for them to override.
 */
using System;
using UnityEngine;

public class PVPUIBasePanel : BasePanel
{
    protected Action<EPVPMode> mSelectModeCallBack;

    public Action<EPVPMode> SelectModeCallBack
    {
        set { mSelectModeCallBack = value; }
    }

    public PVPUIBasePanel(string path = "")
        : base(path)
    {
    }

    public PVPUIBasePanel(Transform parentTransform, string path = "")
        : base(parentTransform, path)
    {
    }

    public virtual void OnClickFormation()
    {
    }

    public virtual void OnClickReward()
    {
    }
}
