/*
 * Plain data holder with a single integer maxLv field and no behavior.
 */
using UnityEngine;

public class PlayerInitInfo
{

    public int maxLv;
};
