/*
 * Plain data holder with two integer fields and no behavior.
 */
using UnityEngine;

public class GoldFirstTaskUnlock
{
    public int goldFirstTask;
    public int unlockTask;
};
