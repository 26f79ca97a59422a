/*
 * Numeric stepper bound to an input field and two buttons: left lowers the value by one, right
 * raises it by one, and typed text is parsed and clamped when editing ends. Every change writes
 * the value back to the field, invokes the optional callback and grays out whichever button can no
 * longer move the value. Holding a button repeats its step, but only if the owner forwards frame
 * time through Update(deltaTime), because this plain class gets no Unity ticks of its own. The
 * value starts at the maximum, not the minimum.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// 数字处理工具
/// </summary>
public class NumberTool
{
    private InputField mInputNum;
    private Transform mBtnLeft;
    private Transform mBtnRight;

    private Image mBtnLeftImage;
    private Image mBtnRightImage;

    private long mMaxNum;
    private long mMinNum;
    private long mCurNum;

    /// <summary>
    /// Hold state: isPress while a button is down, timer accumulating deltaTime, run once the
    /// initial hold delay has passed, and pressName naming the held button.
    /// </summary>
    private bool isPress;
    private float timer;
    private bool run;
    /// <summary>
    /// Seconds between repeated steps once a hold is running.
    /// </summary>
    private float speed = 0.1f;

    private string pressName = string.Empty;

    private bool isCanAdd;
    private bool isCanReduce;

    private Action<long> mCallBack;
    

    public NumberTool(InputField textNum, Transform btnLeft, Transform btnRight, long maxNum, Action<long> callback = null, long minNum = 1)
    {
        this.mInputNum = textNum;
        this.mBtnLeft = btnLeft;
        this.mBtnRight = btnRight;
        this.mBtnLeftImage = Utilities.GetComponent<Image>(mBtnLeft.gameObject);
        this.mBtnRightImage = Utilities.GetComponent<Image>(mBtnRight.gameObject);

        this.mCallBack = callback;
        this.mMaxNum = maxNum;
        this.mMinNum = minNum;
        // The callback fires from the constructor with this starting value, so the owner sees the
        // maximum right away.
        this.mCurNum = maxNum;

        // The buttons are renamed so the shared click and press handlers can tell them apart by
        // GameObject name; this overwrites their names in the hierarchy.
        mBtnLeft.name = "left";
        mBtnRight.name = "right";

        EventTriggerListener btnLeftListener = EventTriggerListener.Get(mBtnLeft.gameObject);
        btnLeftListener.onClick = Event_OnClick;
        btnLeftListener.onDown = Event_OnDown;
        btnLeftListener.onUp = Event_OnUp;

        EventTriggerListener btnRightListener = EventTriggerListener.Get(mBtnRight.gameObject);
        btnRightListener.onClick =  Event_OnClick;
        btnRightListener.onDown = Event_OnDown;
        btnRightListener.onUp = Event_OnUp;

        mInputNum.text = mCurNum.ToString();
        mInputNum.onEndEdit.RemoveListener(submit);
        mInputNum.onEndEdit.AddListener(submit);

        if(mCallBack != null)
        {
            mCallBack(mCurNum);
        }

        CheckIsCanAddOrReduce();
    }

    private void onClickReduce()
    {
        if (!isCanReduce)return;
        if (mCurNum <= mMinNum)
        {
            mCurNum = mMinNum;
        }
        else
        {
            mCurNum--;
        }
        
        mInputNum.text = mCurNum.ToString();

        if (mCallBack != null)
        {
            mCallBack(mCurNum);
        }

        CheckIsCanAddOrReduce();
    }

    private void onClickAdd()
    {
        if (!isCanAdd) return;
        if (mCurNum >= mMaxNum)
        {
            mCurNum = mMaxNum;
        }
        else
        {
            mCurNum++;
        }
        mInputNum.text = mCurNum.ToString();

        if (mCallBack != null)
        {
            mCallBack(mCurNum);
        }

        CheckIsCanAddOrReduce();
    }

    private void Event_OnClick(GameObject obj)
    {
        // A click clears the hold state and applies exactly one step.
        isPress = false;
        timer = 0;
        run = false;
        if(obj == null)
        {
            return;
        }

        switch(obj.name)
        {
            case "left":
                onClickReduce();
                break;
            case "right":
                onClickAdd();
                break;
        }
    }

    private void Event_OnDown(GameObject obj)
    {
        isPress = true;
        timer = 0;
        run = false;
        pressName = obj.name;
    }

    private void Event_OnUp(GameObject obj)
    {
        isPress = false;
        timer = 0;
        run = false;
        pressName = obj.name;
    }

    public void Update(float deltaTime)
    {
        if(isPress)
        {
            // Trace: after 0.5 s of holding, run turns on and timer restarts at 0. The first
            // repeat fires near 0.6 s and then about every 0.1 s. Subtracting speed instead of
            // zeroing carries leftover time into the next step. At most one step happens per call,
            // even when a frame lasts longer than 0.1 s.
            timer += deltaTime;
            if(timer >= 0.5f)
            {
                run = true;
                timer = 0;
            }

            if(run && timer >= speed)
            {
                timer -= speed;
                switch (pressName)
                {
                    case "left":
                        onClickReduce();
                        break;
                    case "right":
                        onClickAdd();
                        break;
                }
            }
        }
    }

    private void submit(string text) {
        long value;
        // Unparsable text falls back to the current value. Examples with min 1 and max 50: "abc"
        // keeps the value, "0" becomes 1, "999" becomes 50.
        if (!long.TryParse(text, out value))
        {
            value = mCurNum;
        }
        if (value <= mMinNum)
        {
            value = mMinNum;
        }
        else if (value >= mMaxNum)
        {
            value = mMaxNum;
        }
        mCurNum = value;
        mInputNum.text = mCurNum.ToString();

        if (mCallBack != null)
        {
            mCallBack(mCurNum);
        }

        CheckIsCanAddOrReduce();
    }

    private void CheckIsCanAddOrReduce()
    {
        // When the value sits at a bound, that side's flag is false and its button is grayed; when
        // min equals max, both buttons are grayed.
        isCanAdd = mCurNum < mMaxNum;
        Utilities.SetGray(mBtnRightImage, !isCanAdd);
        isCanReduce = mCurNum > mMinNum;
        Utilities.SetGray(mBtnLeftImage, !isCanReduce);
    }

    public long GetValue()
    {
        return mCurNum;
    }

    /// <summary>
    /// Only lowers the current value when needed; the callback is not invoked, but the button gray
    /// state is refreshed here.
    /// </summary>
    public void SetMaxNum(long max)
    {
        // Only lowers the value; raising the maximum never raises the current value.
        if(max < mCurNum)
        {
            mCurNum = max;
        }
        mMaxNum = max;
        mInputNum.text = mCurNum.ToString();
        CheckIsCanAddOrReduce();
    }
}
