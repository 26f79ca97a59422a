// The host's part of the game: Unity would load the boot scene, which holds a GameObject with Game
// (and SDKManager beside it), and run the player loop. Here the start program does both; the loop
// reads the device commands (tree, click, type, wait, quit) from standard input.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        GameObject boot = new GameObject("Game");
        boot.AddComponent<SDKManager>();
        boot.AddComponent<Game>();
        Host.Run(Console.In, Console.Out);
    }
}
