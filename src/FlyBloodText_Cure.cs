/*
 * Floating number for healing: the text is prefixed with "+", starts 60 units below its position
 * at half scale, grows to 0.8, then fades out fully.
 */
using UnityEngine;
using DG.Tweening;

public class FlyBloodText_Cure : FlyBloodText
{
    override protected void OnPlay(EnumFightCamp camp, EFlyBloodTextType type)
    {
        base.OnPlay(camp, type);
        mHpText.text = "+" + mHpText.text;
        (this.transform as RectTransform).sizeDelta = new Vector2(mHpText.text.Length * mTxtImgSize.x, mTxtImgSize.y);
        Vector3 startPos = this.transform.localPosition;
        Vector3 startScale = Vector3.one * mInitScale;
        mHpText.color = Color.white;

        Vector3 desPos = startPos;
        desPos.y -= 60;
        // The target colour is copied after the text is set to white, so only alpha changes.
        Color colorEnd = mHpText.color;
        colorEnd.a = 0f;

        this.transform.localPosition = desPos;
        this.transform.localScale = startScale * 0.5f;

        this.transform.DOScale(startScale * 0.8f, 0.2f).OnComplete(() =>
        {
            // The finish callback waits for the fade, which starts only after the 0.2-second grow.
            mHpText.DOColor(colorEnd, 0.4f).OnComplete(()=>
            {
                PlayEndCallBack();
            });
        });
    }
}
