/*
 * Plain data holder with one public integer field, minLv, and no behavior.
 */
using UnityEngine;

public class ChatInitInfo
{
    public int minLv;
};
