/*
 * Floating number for special hits. Defense-side numbers are greyed, and the text nudges left,
 * pops in scale and rises 100 units while fading to alpha 0.3.
 */
using UnityEngine;
using DG.Tweening;


public class FlyBloodText_Special : FlyBloodText
{
    override protected void OnPlay(EnumFightCamp camp, EFlyBloodTextType type)
    {
        base.OnPlay(camp, type);
        (this.transform as RectTransform).sizeDelta = new Vector2(mHpText.text.Length * mTxtImgSize.x, mTxtImgSize.y);
        if (camp == EnumFightCamp.Defense)
        {
            Utilities.SetGray(mHpText,true);
        }
        else
        {
            Utilities.SetGray(mHpText, false);
        }
        Vector3 startPos = this.transform.localPosition;
        Vector3 startScale = Vector3.one * mInitScale;
        mHpText.color = Color.white;

        float target_pos_y = startPos.y + 100;
        Color colorEnd = Color.white;
        colorEnd.a = 0.3f;

        // A 25-unit nudge left returns in 0.2 seconds, alongside the scale pop.
        this.transform.DOLocalMoveX(startPos.x - 25, 0.1f).OnComplete(() =>
        {
            this.transform.DOLocalMoveX(startPos.x, 0.2f);
        });

        this.transform.localScale = startScale * 0.9f;            
        this.transform.DOScale(startScale * 1.3f, 0.1f).OnComplete(() =>
        {
            this.transform.DOScale(startScale * 1.0f, 0.18f);
            Tweener tweenColor = mHpText.DOColor(colorEnd, 0.6f);
            // The finish callback follows the 0.8-second rise, which outlasts the 0.6-second fade.
            this.transform.DOLocalMoveY(target_pos_y, 0.8f, true).OnComplete(() =>
            {
                PlayEndCallBack();
            });
        });
    }
}
