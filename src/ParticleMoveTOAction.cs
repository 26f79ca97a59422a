/*
 * Tweens its transform to a target with DOTween, in local or world space. When the tween
 * completes, it runs the caller's callback once and destroys the GameObject.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class ParticleMoveTOAction : MonoBehaviour
{
    Action mCallBack;
    ParticleSystem[] particleSystems;
    Tweener mTweener;

    void Awake()
    {
        particleSystems = GetComponentsInChildren<ParticleSystem>();
    }

    public void MoveTo(Vector3 target, float time, Action callBack, bool isLocal)
    {
        // A second MoveTo before completion replaces both the stored callback and the tweener
        // reference.
        mCallBack = callBack;
        if (isLocal)
        {
            mTweener = transform.DOLocalMove(target, time).OnComplete(PlayEndCallBack);
        }
        else
        {
            mTweener = transform.DOMove(target, time).OnComplete(PlayEndCallBack);
        }
    }

    void PlayEndCallBack()
    {
        // The finished tween is killed and its reference cleared. The callback is nulled after it
        // runs, so it fires at most once before the object is destroyed.
        if (mTweener != null)
        {
            mTweener.Kill();
            mTweener = null;
        }
        if (mCallBack != null)
        {
            mCallBack();
            mCallBack = null;
        }
        Destroy(gameObject);
    }
}
