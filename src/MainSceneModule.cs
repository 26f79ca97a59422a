/*
 * Module with a notification name constant, empty load, release and per-frame update hooks, and a
 * plain RegistedUpdate flag.
 */
using PELROZO;
using ProtoMessage;
using UnityEngine;
using XLua;

public class MainSceneModule : BaseObject, IUpdate
{
    public static string CHANGE_ROOM_TEST = "MainSceneModule_CHANGE_ROOM_TEST";

    public MainSceneModule()
    {
    }

    protected override void OnLoad()
    {
        
    }

    protected override void OnRelease()
    {
        
    }

    public bool RegistedUpdate { get; set; }

    public void OnUpdate(float deltaTime)
    {
        
    }
}
