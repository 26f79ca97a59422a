/*
 * Holds two helpers. The first is a lock-guarded queue whose manual-reset event makes consumer
 * threads wait until a producer submits. The second is a NULL sentinel whose comparison operators
 * test an object for null. On null it logs a yellow warning, and after ResetCounter it also counts
 * non-null checks. The event stays set while items remain, and the consumer that empties the queue
 * resets it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

//线程实现 生产者消费者队列
public class MyBlockingQueue<ITEM>
{
    private Queue<ITEM> q = new Queue<ITEM>();
    /// <summary>
    /// Manual reset keeps the handle signalled across several Submit calls, so one Set lets waiting
    /// consumers drain every queued item until GetItem finds the queue empty.
    /// </summary>
    private EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
    private object lockObject = new object();

    public void Submit(ITEM item)
    {
        lock (lockObject)
        {
            q.Enqueue(item);
        }
        // Set runs after the lock is released, and a woken consumer then takes the same lock to
        // dequeue.
        waitHandle.Set();
    }

    public ITEM GetItem()
    {
        waitHandle.WaitOne();

        // Stays default(ITEM) if another consumer emptied the queue between the wait and taking
        // the lock.
        ITEM item = default(ITEM);

        lock (lockObject)
        {
            if (q.Count > 0)
            {
                item = q.Dequeue();
            }

            // The event is reset under the lock only once the queue is empty, so a Submit that
            // enqueues under the lock and then calls Set always leaves the handle signalled for
            // its item.
            if (q.Count < 1)
            {
                waitHandle.Reset();
            }

            return item;
        }
    }
}

//NULL 统计对象是否为空， 警告对象为空时的次数
class NULL // 判断是否为null
{
    static NULL instance = new NULL();
    static int notNullCount = 0;
    static int countToLog = 10;
    static private bool resetCalled = false;

    public static NULL Instance { get { return instance; } }

    /// <summary>
    /// Counts only while resetCalled is true. Once the count exceeds countToLog, at 11 checks,
    /// counting stops, and the value 11 is still printed by later warnings until ResetCounter
    /// clears it.
    /// </summary>
    static void countNotNull()
    {
        if (resetCalled)
        {
            notNullCount++;
        }

        if (notNullCount > countToLog)
        {
            resetCalled = false;
        }
    }

    public static void ResetCounter()
    {
        resetCalled = true;
        notNullCount = 0;
    }

    private static void logWarning()
    {
        if (resetCalled)
        {
            GameDebug.Log("<color=yellow>object == null </color> not null count:{0}", notNullCount);
        }
        else
        {
            GameDebug.Log("<color=yellow>object == null </color>");
        }
    }

    /// <summary>
    /// Plain reference test: a null obj logs a warning and returns true, and any other obj is
    /// counted as a non-null check.
    /// </summary>
    static public bool operator ==(NULL n, System.Object obj)
    {
        if(System.Object.ReferenceEquals(obj,null))
        {
            logWarning();
            return true;
        }
        else
        {
            countNotNull();
            return false;
        }
    }

    static public bool operator ==(System.Object obj, NULL n)
    {
        return n == obj;
    }

    static public bool operator !=(NULL n, System.Object obj)
    {
        if (!System.Object.ReferenceEquals(obj, null))
        {
            countNotNull();
            return true;
        }
        else
        {
            logWarning();
            return false;
        }
    }

    static public bool operator !=(System.Object obj, NULL n)
    {
        return n != obj;
    }


    /// <summary>
    /// Uses UnityEngine.Object's own == operator, so a destroyed Unity object also compares as null
    /// here, unlike in the System.Object overloads.
    /// </summary>
    static public bool operator ==(NULL n, UnityEngine.Object obj)
    {
        if (obj == null)
        {
            logWarning();
            return true;
        }
        else
        {
            countNotNull();
            return false;
        }
    }

    static public bool operator ==(UnityEngine.Object obj, NULL n)
    {
        return n == obj;
    }

    static public bool operator !=(NULL n, UnityEngine.Object obj)
    {
        if (obj != null)
        {
            countNotNull();
            return true;
        }
        else
        {
            logWarning();
            return false;
        }
    }



    static public bool operator !=(UnityEngine.Object obj, NULL n)
    {
        return n != obj;
    }
}
