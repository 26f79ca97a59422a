/*
 * Base for game-over panels. It holds in and out callbacks set through write-only properties, and
 * OnClick calls the out callback if one is set.
 */
using System;
using UnityEngine;

public class GameOverBasePanel : BasePanel
{
    private Action mInCallBack;
    public Action InCallBack { set { mInCallBack = value; } }
    private Action mOutCallBack;
    public Action OutCallBack { set { mOutCallBack = value; } }
    public GameOverBasePanel(string path = "") : base(path)
    {
    }

    public GameOverBasePanel(Transform parentTransform, string path = "") : base(parentTransform, path)
    {
    }

    /// <summary>
    /// Subclasses that call base.OnClick end up here, which hands control back to whoever set
    /// OutCallBack.
    /// </summary>
    public virtual void OnClick()
    {
        if(mOutCallBack != null)
        {
            mOutCallBack();
        }
    }
}
