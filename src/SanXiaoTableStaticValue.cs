/*
 * Holds match-three board configuration: board and cell sizes, shake and move timings, cooldowns,
 * effect and sound IDs, and per-battle-type tables. The static constructor fills the tables once,
 * before first use. It builds panel start positions and card-creation ratios keyed by
 * BattleTypeEnum, and two effect ID maps keyed by EQualityLevel. Looking up a battle type or
 * quality level that was not added throws KeyNotFoundException.
 */
using UnityEngine;using System.Collections;using System.Collections.Generic;
using ProtoMessage;using DG.Tweening;
/// <summary>
/// 三消静态配置数据
/// </summary>
public class SanXiaoTableStaticValue {public const int DESIGN_CELL_COL=5;public
const int TABLE_SIZE=640;public const int CELL_RES_SIZE=126;public const int
SANXIAO_ITEM_PRIORITY_LEVEL_MIN=1;public const int
SANXIAO_ITEM_PRIORITY_LEVEL_MAX=10;public static Dictionary<BattleTypeEnum,
Vector3>PANEL_ROOT_INIT_POS_DIC;public static Dictionary<BattleTypeEnum,List<
ulong>>CREATE_CARD_RATIO_DIC;public const float SANXIAO_CARD_SHAKE_TIME=0.15f;
public const float SANXIAO_CARD_SHAKE_STRENGTH=3f;public const int
SANXIAO_CARD_SHAKE_VIBRATO=20;public const float
SANXIAO_CARD_SHAKE_RANDOMNESS=30f;public const float SANXIAO_ITEM_SHAKE_DURATION
=0.2f;public const float SANXIAO_ITEM_SHAKE_STRENGTH=5f;public const int
SANXIAO_ITEM_SHAKE_VIBRATO=25;public const float
SANXIAO_ITEM_SHAKE_RANDOMNESS=36f;public const float WAIT_DROP_TIME=0.18f;
public const float MOVE_TIME=0.25f;public const int
ORDER_LAYER_INDEX_FOR_SANXIAOCARD_SPINE=6;public const float
ROUND_CHANGE_PANEL_INIT_SCALE=0.8f;public const float
ROUND_CHANGE_PANEL_DO_SCALE_TIME=0.2f;public const int PVP_RETAIN_TIME=3000;
public const int PVP_WARNING_TIME=10;public const int PVP_WARNING_AUDIO_ID=78;
public const float SANXIAO_CHECK_NOT_XIAOCHU_CD=0.5f;public const float
SANXIAO_TIPS_CD=4f;public const float SANXIAO_AUTO_CD=0.5f;public const float
SANXIAO_AUTO_SPEED=0.5f;public static string
PlayerPrefs_IS_OPEN_SANXIAO_TIP;public static Dictionary<EQualityLevel,int>
SANXIAO_DELETE_EFFECT_UI_PID;public static Dictionary<EQualityLevel,int>
SANXIAO_QUALITY_EFFECT_UI_PID;public const int ASSISTANT_POWER_FLY_IN_EFFECT_ID=
900919;public const int ASSISTANT_CLICK=900934;public const int
SANXIAO_ICE_EFFECT=900924;public const int SANXIAO_SNOW_EFFECT=900925;public
const int SANXIAO_MAGIC_ITEM_EFFECT_A=900926;public const int
SANXIAO_MAGIC_ITEM_EFFECT_B=900927;public const int SANXIAO_HUOSHAN_ITEM_EFFECT_A
=900928;public const int SANXIAO_HUOSHAN_ITEM_EFFECT_B=900929;public const int
SANXIAO_HUOSHAN_ITEM_EFFECT_C=900930;public const int
SANXIAO_HUOJIAN_ITEM_EFFECT_A=900931;public const int SANXIAO_HUOJIAN_ITEM_EFFECT_B
=900932;public const int SANXIAO_HUOJIAN_ITEM_EFFECT_C=900933;public const int
SANXIAO_ZAOBINGJIQI_ITEM_EFFECT_A=550001;public const int
SANXIAO_ZAOBINGJIQI_ITEM_EFFECT_B=550002;public const int
SANXIAO_ZAOBINGJIQI_ITEM_EFFECT_C=550003;public const float
PLAY_HUOJIAN_EFFECT_B_POS_X=450f;public const float PLAY_HUOJIAN_EFFECT_B_POS_Y
=-287f;public static int[]SANXIAO_EFFECT_SOUND_ID;public const int
PICK_UP_CARD_SOUND_ID=54;public const int PUT_DOWN_CARD_SOUND_ID=55;static
SanXiaoTableStaticValue(){Dictionary<BattleTypeEnum,Vector3>
PANEL_ROOT_INIT_POS_DIC_=new Dictionary<BattleTypeEnum,Vector3>();
// Each Vector2 converts implicitly to a Vector3 with z set to 0, so (0, 20) is stored as (0, 20,
// 0).
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.Dungeon,new Vector2(0f,20f));
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.Daily,new Vector2(0f,20f));
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.Tower,new Vector2(0f,20f));
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.Pvp,Vector2.zero);
// DailyHero, DailyGrow and DailyGold share the offset (45, 5).
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.DailyHero,new Vector2(45f,5f));
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.DailyGrow,new Vector2(45f,5f));
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.DailyGold,new Vector2(45f,5f));
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.MazemMap,new Vector2(-25f,20f));
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.TiantiPvpCall,new Vector2(180f,0f));
// FactionBoss takes its y from SANXIAO_CARD_SHAKE_RANDOMNESS, giving (210, 30, 0), so changing
// that shake value also moves this panel. Every card ratio list has three entries summing to 100:
// 36, 32, 32 for Dungeon and Daily, and 34, 33, 33 for the other eight battle types.
PANEL_ROOT_INIT_POS_DIC_.Add(BattleTypeEnum.FactionBoss,new Vector2(210f,
SANXIAO_CARD_SHAKE_RANDOMNESS));PANEL_ROOT_INIT_POS_DIC=PANEL_ROOT_INIT_POS_DIC_
;Dictionary<BattleTypeEnum,List<ulong>>CREATE_CARD_RATIO_DIC_=new Dictionary<
BattleTypeEnum,List<ulong>>();CREATE_CARD_RATIO_DIC_.Add(BattleTypeEnum.Dungeon
,new List<ulong>(){36,32,32});CREATE_CARD_RATIO_DIC_.Add(BattleTypeEnum.Daily,
new List<ulong>(){36,32,32});CREATE_CARD_RATIO_DIC_.Add(BattleTypeEnum.DailyGold
,new List<ulong>(){34,33,33});CREATE_CARD_RATIO_DIC_.Add(BattleTypeEnum.
DailyGrow,new List<ulong>(){34,33,33});CREATE_CARD_RATIO_DIC_.Add(
BattleTypeEnum.DailyHero,new List<ulong>(){34,33,33});CREATE_CARD_RATIO_DIC_.Add
(BattleTypeEnum.Tower,new List<ulong>(){34,33,33});CREATE_CARD_RATIO_DIC_.Add(
BattleTypeEnum.MazemMap,new List<ulong>(){34,33,33});CREATE_CARD_RATIO_DIC_.Add
(BattleTypeEnum.Pvp,new List<ulong>(){34,33,33});CREATE_CARD_RATIO_DIC_.Add(
BattleTypeEnum.TiantiPvpCall,new List<ulong>(){34,33,33});CREATE_CARD_RATIO_DIC_
.Add(BattleTypeEnum.FactionBoss,new List<ulong>(){34,33,33});
// Each table is assigned to its public field only after all of its entries are added.
CREATE_CARD_RATIO_DIC=CREATE_CARD_RATIO_DIC_;PlayerPrefs_IS_OPEN_SANXIAO_TIP=
"IsOpenSanXiaoTip";Dictionary<EQualityLevel,int>
SANXIAO_QUALITY_EFFECT_UI_PID_=new Dictionary<EQualityLevel,int>();
// This first map covers five qualities, white to orange, and is stored in
// SANXIAO_DELETE_EFFECT_UI_PID.
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.white,900914);
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.green,900915);
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.blue,900916);
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.purple,900917);
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.orange,900918);
SANXIAO_DELETE_EFFECT_UI_PID=SANXIAO_QUALITY_EFFECT_UI_PID_;
// The local variable is pointed at a new dictionary, so the delete map keeps its own entries. This
// second map has no white entry, so looking up white in SANXIAO_QUALITY_EFFECT_UI_PID throws.
SANXIAO_QUALITY_EFFECT_UI_PID_=new Dictionary<EQualityLevel,int>();
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.green,900920);
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.blue,900921);
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.purple,900922);
SANXIAO_QUALITY_EFFECT_UI_PID_.Add(EQualityLevel.orange,900923);
SANXIAO_QUALITY_EFFECT_UI_PID=SANXIAO_QUALITY_EFFECT_UI_PID_;
// Five sound IDs, 47 to 51, at indexes 0 to 4.
SANXIAO_EFFECT_SOUND_ID=new int[]{47,48,49,50,51};}}
