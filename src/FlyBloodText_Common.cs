/*
 * Floating number for ordinary and cruel hits. It sizes its box to the digit count, then runs
 * chained DOTween scale and move tweens that end in PlayEndCallBack.
 */
using UnityEngine;
using DG.Tweening;

public class FlyBloodText_Common : FlyBloodText
{
    override protected void OnPlay(EnumFightCamp camp, EFlyBloodTextType type)
    {
        base.OnPlay(camp, type);
        (this.transform as RectTransform).sizeDelta = new Vector2(mHpText.text.Length * mTxtImgSize.x, mTxtImgSize.y);
        Vector3 startPos = this.transform.localPosition;
        Vector3 startScale = Vector3.one * mInitScale;
        mHpText.color = Color.white;

        if (type == EFlyBloodTextType.commonly)
        {
            // Ordinary hits hide the image by scaling it to zero; cruel hits show it at full
            // scale.
            mImg.transform.localScale = Vector3.zero;
            float target_pos_y = startPos.y + 120;
            Color colorEnd = Color.white;
            colorEnd.a = 0.2f;

            this.transform.localScale = startScale * 0.9f;
            // This 0.4-second rise to +40 runs alongside the pop from 0.9 to 1.3 to 1.0, after
            // which the text fades to alpha 0.2 and rises to +120.
            this.transform.DOLocalMoveY(startPos.y + 40, 0.4f);
            this.transform.DOScale(startScale * 1.3f, 0.1f).OnComplete(() =>
            {
                this.transform.DOScale(startScale * 1.0f, 0.12f).OnComplete(() =>
                {
                    mHpText.DOColor(colorEnd, 0.35f);
                    this.transform.DOLocalMoveY(target_pos_y, 0.4f, true).OnComplete(() =>
                    {
                        PlayEndCallBack();
                    });
                });
            });
        }
        else if (type == EFlyBloodTextType.cruelty)
        {
            mImg.transform.localScale = Vector3.one;
            float target_pos_y = startPos.y + 80;
            this.transform.localScale = startScale * 1f;
            // Defense side jolts 60 units left and other sides 60 right, then returns in 0.2
            // seconds.
            if (camp == EnumFightCamp.Defense)
                this.transform.DOLocalMoveX(startPos.x - 60, 0.1f).OnComplete(() =>
                {
                    this.transform.DOLocalMoveX(startPos.x, 0.2f);
                });
            else
                this.transform.DOLocalMoveX(startPos.x + 60, 0.1f).OnComplete(() =>
                {
                    this.transform.DOLocalMoveX(startPos.x, 0.2f);
                });
            // The cruel hit pops to 2.5 times the base scale, settles at 1.9, and rises 80 over
            // 0.5 seconds before the finish callback.
            this.transform.DOScale(startScale * 2.5f, 0.1f).OnComplete(() =>
            {
                this.transform.DOScale(startScale * 1.9f, 0.2f);
                this.transform.DOLocalMoveY(target_pos_y, 0.5f, true).OnComplete(() =>
                {
                    PlayEndCallBack();
                });
            });
        }
    }

}
