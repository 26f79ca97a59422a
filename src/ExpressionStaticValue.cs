/*
 * Keeps static emote settings: each expression type's Spine animation name, the menu display time
 * and the button cooldown, all set once by the static constructor.
 */
using System.Collections;using System.Collections.Generic;
/// <summary>
/// 表情静态数据
/// </summary>
public class ExpressionStaticValue {public static Dictionary<EExpressionType,string>EXPRESSION_SPINE_NAME_DIC;/// <summary>
/// 菜单表情显示时间
/// </summary>
public static float SHOW_TIME;/// <summary>
/// CD时间
/// </summary>
public static float BTN_CD;static ExpressionStaticValue(){
// Only four expression types are added, so looking up any other one throws KeyNotFoundException.
Dictionary<EExpressionType,string>EXPRESSION_SPINE_NAME_DIC_=new Dictionary<
EExpressionType,string>();EXPRESSION_SPINE_NAME_DIC_.Add(EExpressionType.
Dianzan,"dianzan");EXPRESSION_SPINE_NAME_DIC_.Add(EExpressionType.Kuqi,"kuqi");
EXPRESSION_SPINE_NAME_DIC_.Add(EExpressionType.Kaixin,"kaixin");
EXPRESSION_SPINE_NAME_DIC_.Add(EExpressionType.Shengqi,"shengqi");
// The map is published only after it is fully built.
EXPRESSION_SPINE_NAME_DIC=EXPRESSION_SPINE_NAME_DIC_;SHOW_TIME=2.5f;BTN_CD=4f;}
}
