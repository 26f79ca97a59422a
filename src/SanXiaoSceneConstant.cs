/*
 * Gathers battle-scene constants for the match-three mode: layout offsets, timings, effect and
 * sound IDs, message name strings, quality scale tables and the damage formulas.
 */
using UnityEngine;using System.Collections;using System.Collections.Generic;
public class SanXiaoSceneConstant {public const int InitX=-475;public const int
InitY=-140;public const ushort RangeX=125;public const ushort LowQRangeY=20;
/// <summary>
/// DAILY_FIGHT_UNIT_STOP_X and several float settings are static fields rather than const, so other
/// code can change them at run time.
/// </summary>
public const ushort HighQRangeY=10;public const int RangeYValue=10;public static
int DAILY_FIGHT_UNIT_STOP_X=0;public static float JOIN_SCENE_Z_X_OFFSET=0.2f;
public const int OPTIMIZE_BATTLE_UNIT_NUM=35;public const float
NEW_HERO_IN_SCENE_TIME=0.2f;public const float FIHGT_UNIT_RUN_OUT_MAP_TIME=5f;
public const int CREATE_BATTLE_UNIT_MY=900937;public const int
CREATE_BATTLE_UNIT_ENEMY=900938;public const int SKILL_CLOSE_UP_BG_EFFECT=3033;
public const int CREATE_BATTLE_UNIT_SOUND_ID=52;public const int
DRAG_BATTLE_UNIT_SOUND_ID=53;public static float
BATTLE_ATTACK_ZONE_X_OFFSET_BY_Z=0.4f;public static string
PlayerPrefs_FIGHT_SCENE_SPEED="BattleSpeed";public static Color BE_HIT_COLOR=
new Color(0.5f,0f,0f);public static float BE_HIT_BLING_OUT_TIME=0.2f;
/// <summary>
/// Each message constant's value is its own name. The damage formula divides attack by 1 + def *
/// 0.0003 and truncates: attack 1000 against defence 5000 gives 1000 / 2.5 = 400. A critical hit
/// doubles the attack value. SCALE_Q and SCALE_Q_UI each hold five scales, indexed 0 to 4.
/// </summary>
public const string SET_SAN_XIAO_PANEL_CONFIG="SET_SAN_XIAO_PANEL_CONFIG";public const string ROUND_END="ROUND_END";public const string GAMEOVER="GAMEOVER";public const string UPDATE_BATTLE_SPEED="UPDATE_BATTLE_SPEED";public const string CHANAGER_BATTLE_SPEED="CHANAGER_BATTLE_SPEED";public const string LOAD_NEXT_ROUND="LOAD_NEXT_ROUND";}public
class SpineUnitStaticValue {public const float SCALE_Q_0=0.6f;public const float
SCALE_Q_1=0.69f;public const float SCALE_Q_2=0.78f;public const float SCALE_Q_3=
0.87f;public const float SCALE_Q_4=1f;public static float[]SCALE_Q=new float[]{
SCALE_Q_0,SCALE_Q_1,SCALE_Q_2,SCALE_Q_3,SCALE_Q_4};public static float[]
SCALE_Q_UI=new float[]{0.8f,0.85f,0.9f,0.95f,1f};}public class
PVPStaticValue{public const int DAYLIY_MAX_CUP_VALUE_CONST_PID=22;public const
int PVP_READY_TIME=3;public const int PVP_MAX_ROUND=5;}public class
BattleStaticValue{public const int MAX_BATTLE_SPEED=2;public const int
ATTACK_DAMAGE_VALUE_A=1;public const float ATTACK_DAMAGE_VALUE_B=0.0003f;public
const int CRITICAL_DAMAGE_VALUE=2;public static int DamageValue(int attackValue,
int def){return(int)(attackValue/(1+def*ATTACK_DAMAGE_VALUE_B));}public static
int CriticalDamageValue(int attackValue){return attackValue*
CRITICAL_DAMAGE_VALUE;}public static string BATTLE_SHADOW_PATH=
"Prefab/BattleScene/battleShadow";}
