/*
 * Runs a scene's preloading in stages that subclasses fill in by overriding hooks. LoadResource
 * builds a fresh path list through OnLoadResource, and PrloadingRes loads those paths one per
 * frame. PrloadObject runs OnPrloadObject, and IntoScene fires a one-shot callback. Each stage
 * ends in LoadStateNext, which sends (false, 1) to the progress callback given to Init. Progress
 * within a stage is sent as true with a fraction, so a caller can wait for the false signal before
 * starting the next stage.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class BasePrloadConfig
{
    protected Action<bool, float> mProgress;
    protected List<string> mResourcesList;
    private Action mLoadCallBack;

    public BasePrloadConfig()
    {
    }

    public Action LoadCallBack { set { mLoadCallBack = value; } }

    ~BasePrloadConfig()
    {
        UnityEngine.Debug.Log("~BasePrloadConfig name = " + ToString());
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="progress">Progress.</param>
    public void Init(Action<bool, float> progress)
    {
        // Init reports a finished stage at once, before any path list exists.
        mProgress = progress;
        LoadStateNext();
    }

    /// <summary>
    /// 加载资源
    /// </summary>
    /// <param name="data">Data.</param>
    public void LoadResource(object data)
    {
        mResourcesList = new List<string>();
        OnLoadResource(data);
    }

    /// <summary>
    /// 预加载资源
    /// </summary>
    public void PrloadingRes()
    {
        // Only LoadResource creates the list, so calling this earlier does nothing and sends no
        // signal.
        if (mResourcesList == null)
        {
            return;
        }
        OnPrloadResource();
    }

    /// <summary>
    /// 预加载物体.
    /// </summary>
    public void PrloadObject()
    {
        // This is the completion action a subclass must invoke; it collects garbage and then
        // signals that the stage is finished.
        OnPrloadObject(() =>
        {
            GC.Collect();
            LoadStateNext();
        });
    }


    public void IntoScene()
    {
        if (mLoadCallBack != null)
        {
            mLoadCallBack();
        }
        // Cleared so that a second IntoScene call does nothing.
        mLoadCallBack = null;
    }

    public void Clear()
    {
        mResourcesList.Clear();
        mResourcesList = null;
    }

    protected virtual void OnLoadResource(object data)
    {
        LoadStateNext();
    }

    protected virtual void OnPrloadResource()
    {
        if (mResourcesList.Count > 0)
        {
            Game.Instance.StartCoroutine(PrloadResourceHandler());
        }
        else
        {
            LoadStateNext();
        }
    }

    private IEnumerator PrloadResourceHandler()
    {
        for (int i = 0; i < mResourcesList.Count; i++)
        {
            string package = mResourcesList[i];
            ResourcesManager.Instance.GetResource(package, true, LoadCachType.LCT_ONLY_ANDROID);
            yield return new UnityEngine.WaitForEndOfFrame();
            if (mProgress != null)
            {
                // Progress is reported as i / count, so 4 paths give 0, 0.25, 0.5 and 0.75, and
                // LoadStateNext sends (false, 1) after the last one.
                mProgress(true, i / (float)mResourcesList.Count);
            }
            if (i == mResourcesList.Count - 1)
            {
                LoadStateNext();
            }
        }
    }

    protected virtual void OnPrloadObject(System.Action callback)
    {
        if (callback != null)
        {
            callback();
        }
    }

    protected virtual void OnClear()
    {
    }

    protected void LoadStateNext()
    {
        if (mProgress != null)
        {
            mProgress(false, 1f);
        }
    }
}
