/*
 * Counts down in seconds and reports through optional callbacks. Start fires the start callback,
 * then the update callback with the current value, then runs Update once. Each Update reports the
 * value; once the value is zero or below, Update clamps it to zero and calls Stop, which fires the
 * stop callback. CountdownSecond subtracts frame time on every Update, while CountdownClockTime
 * recomputes the remaining whole seconds from the server clock. The owner has to keep calling
 * Update for the count to advance.
 */
using System;
using UnityEngine;

public class Countdown
{
    protected bool _isCounting = false;
    public Action<Countdown, float> updateCallback;        // 每刷新一次SEC的时候回调
    public Action<Countdown> startCountCallback;  // 开始记时后回调
    public Action<Countdown> stopCountCallback;   // 停止记时后回调
    protected float curCountdownSec;                       // 当前倒计时
    string _name;                                   // timer名

    public string name
    {
        set { _name = value; }
        get { return _name; }
    }

    public bool IsCounting()
    {
        return _isCounting;
    }

    public virtual void Start()
    {
        // A countdown with nothing left, or one already running, is not started, and no callbacks
        // fire.
        if (curCountdownSec > 0 && !_isCounting)
        {
            _isCounting = true;
            if (startCountCallback != null)
            {
                startCountCallback(this);
            }

            if (updateCallback != null)
            {
                updateCallback(this, curCountdownSec);
            }
            // Update is virtual, so a subclass advances the value here and the update callback
            // fires a second time during Start.
            Update();
        }
    }

    public virtual void Stop()
    {
        if (_isCounting)
        {
            _isCounting = false;
            if (stopCountCallback != null)
            {
                stopCountCallback(this);
            }
        }
    }

    public virtual void Update()
    {
        if (IsCounting())
        {
            if (updateCallback != null)
            {
                updateCallback(this, curCountdownSec);
            }

            if (curCountdownSec <= 0)
            {
                curCountdownSec = 0;
                Stop();
            }
        }
    }
}

public class CountdownSecond : Countdown
{
    public CountdownSecond(int second)
    {
        curCountdownSec = second;
    }

    public override void Update()
    {
        curCountdownSec -= Time.deltaTime;
        base.Update();
    }
}

public class CountdownClockTime : Countdown
{
    long toUnixTimeMs;
    public CountdownClockTime(long toUnixTimeMs)
    {
        this.toUnixTimeMs = toUnixTimeMs;
    }

    public void Reset(long toUnixTimeMs)
    {
        this.toUnixTimeMs = toUnixTimeMs;
    }

    public override void Start()
    {
        long curNum = Utilities.GetServerUnixTimeInMs();
        // Integer division truncates toward zero. 2500 ms left gives 2, and anything under 1000 ms
        // gives 0, so Start then does nothing.
        curCountdownSec = (toUnixTimeMs-curNum)/1000;
        base.Start();
    }

    public override void Update()
    {
        long curNum = Utilities.GetServerUnixTimeInMs();
        curCountdownSec = (toUnixTimeMs-curNum)/1000;
        base.Update();
    }
}
