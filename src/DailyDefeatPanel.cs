/*
 * Defeat panel for daily stages: it loads the Daily_Defeat_panel prefab under the given parent and
 * leaves activation and click handling to GameOverBasePanel.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using GameFramework;

/// <summary>
/// 每日副本失败界面
/// </summary>
public class DailyDefeatPanel : GameOverBasePanel
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public DailyDefeatPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Daily_Defeat_panel")
    {

    }

    protected override void OnAwake(object data = null)
    {
        // The awake data is not forwarded; the base receives null.
        base.OnAwake(null);
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
    }

    public override void OnClick()
    {
        base.OnClick();
    }
}
