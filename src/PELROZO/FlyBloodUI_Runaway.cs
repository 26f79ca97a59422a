/*
 * Run-away floating text: shows one of four random localized lines, then pops the text in from
 * zero scale, holds it, shrinks it away and signals the end through PlayEndCallBack.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace PELROZO
{
    /// <summary>
    /// 飘字——特殊血条——战术撤退
    /// </summary>
    public class FlyBloodUI_Runaway : FlyBloodText
    {
        public FlyBloodUI_Runaway() : base()
        {

        }

        protected override void OnPlay(EnumFightCamp camp, EFlyBloodTextType type)
        {
            base.OnPlay(camp, type);
            // Range with int bounds excludes the upper bound, so the key is one of shapan_054
            // through shapan_057.
            int txt = UnityEngine.Random.Range(54, 58);
            this.mHpText.text = Utilities.GetLanguage("shapan_0"+ txt);


            base.transform.localScale = Vector3.zero;

            // The 0.01 second zero-to-zero tween only waits; in its completion the image layout is
            // rebuilt, then the text grows in 0.2 s, holds for 0.8 s and shrinks in 0.2 s, about
            // 1.21 s in all.
            DG.Tweening.ShortcutExtensions.DOScale(base.transform, Vector3.zero, 0.01f).OnComplete(() =>
             {
                 LayoutRebuilder.ForceRebuildLayoutImmediate(this.mImg.transform as RectTransform);
                 //变大
                 DG.Tweening.ShortcutExtensions.DOScale(base.transform, Vector3.one, 0.2f).OnComplete(() =>
                 {
                     //停顿
                     DG.Tweening.ShortcutExtensions.DOScale(base.transform, Vector3.one, 0.8f).OnComplete(() =>
                     {
                         //缩小消失
                         DG.Tweening.ShortcutExtensions.DOScale(base.transform, Vector3.zero, 0.2f).OnComplete(() =>
                         {
                             //回调
                             PlayEndCallBack();
                         });
                     });
                 });
                 
             });
        }
    }
}
