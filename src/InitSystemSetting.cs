/*
 * Plain data holder of audio switches and volumes, on-screen count limits and display toggles,
 * with no behavior.
 */
using UnityEngine;

public class InitSystemSetting
{
    public bool musicOnOff;
    public bool soundOnOff;
    public int musicVolume;
    public int soundVolume;
    public int NumInScreen;         //已经弃用
    public int minNumInScreen;
    public int maxNumInScreen;
    public bool effectOfOthers;
    public bool others;
    public bool monsters;
}
