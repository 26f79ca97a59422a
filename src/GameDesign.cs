using UnityEngine;

 /// <summary>
 /// 物体Tag
 /// </summary>
public class GameTags
{
    /// <summary>
    /// 主光源
    /// </summary>
    public const string mainLight = "MainLight";
    /// <summary>
    /// 棋子
    /// </summary>
    public const string Card = "Card";
    /// <summary>
    /// 怪物
    /// </summary>
    public const string Monster = "Monster";
    /// <summary>
    /// 剧情npc
    /// </summary>
    public const string NPC = "NPC";
    /// <summary>
    /// 棋子或怪物或NPC
    /// </summary>
    public const string Unit = "Unit";

    /// <summary>
    /// 主摄像机
    /// </summary>
    public const string MainCamera = "MainCamera";
    /// <summary>
    /// RenderTextrue中摄像机
    /// </summary>
    public const string RenderTextureCamera = "RenderTextureCamera";
		
    /// <summary>
    /// 物品item，点击和拖动
    /// </summary>
	public const string Item = "Item";
    /// <summary>
    /// 背景中动态的特效
    /// </summary>
    public const string Effect = "Effect";
    /// <summary>
    /// 可剔除的物体
    /// </summary>
    public const string CullObj = "CullObj";
}

/// <summary>
/// 物体LAYER取值
/// </summary>
public class GameLayer
{
    /// <summary>
    /// 0
    /// </summary>
    public const int Nothing = 0;
    /// <summary>
    /// ui
    /// </summary>
    public const int UI = 5;
    /// <summary>
    /// 棋盘模式下的场景
    /// </summary>
    public const int Game2DWorld = 8;
}

/// <summary>
/// 语言定义，因微信获取语言和Android不一样，此定义与配置表中的值不一样
/// </summary>
public class LanguageDef
{
    /// <summary>
    /// 中文
    /// </summary>
    public const string Chinese = "Chinese";
    /// <summary>
    /// 英文
    /// </summary>
    public const string English = "English";
}
