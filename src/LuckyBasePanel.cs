/*
 * Panel base that keeps a write-only PlayOverCallBack, which the derived Lucky panels call once
 * their display has finished.
 */
using System;
using UnityEngine;

/// <summary>
/// 带播放结束回调的面板基类
/// </summary>
public class LuckyBasePanel : BasePanel
{
    protected System.Action mPlayOverCallBack;

    public LuckyBasePanel(string path = "") : base (path) { }

    public LuckyBasePanel(Transform parentTransform, string path = "") : base (parentTransform, path) { }

    public System.Action PlayOverCallBack {  set { this.mPlayOverCallBack = value; } }
}
