/*
 * Runs a timed visual effect. Each frame it can copy a target's position plus PosOffset, and its
 * rotation, and it counts down a lifetime in milliseconds that Start and Enter set from
 * MaxLifeCircle_sec. When the countdown reaches zero, an effect with a positive MaxLifeCircle_sec
 * goes to Recycle if IfNeedControl is set; otherwise it is destroyed through ResourcesManager. An
 * effect with a zero or negative lifetime instead invokes finishCallback once and clears it.
 */
using UnityEngine;using System.Collections;using DG.Tweening;public class
EffectAI:MonoBehaviour {public GameObject VictimGO;GameObject _followTarget;
public bool IsFollow;public bool IsFollowRotate;public GameObject FollowTarget{
get{return _followTarget;}set{_followTarget=value;}}public float
MaxLifeCircle_sec=3;public Vector3 PosOffset=Vector3.zero;public
Vector3 AngleOffset=Vector3.zero;float lifeCycle_ms;public int ShowNum;public
bool IfNeedControl;public GameObject childObj;public int PrototypeID;void Start(
){lifeCycle_ms=MaxLifeCircle_sec * 1000;}public virtual void Enter(){
// Following runs only while FollowTarget is set, but the countdown always runs. For example, 3
// seconds becomes 3000 ms and reaches zero after about 3 seconds of deltaTime.
lifeCycle_ms=MaxLifeCircle_sec * 1000;}public virtual void Update(){if(
_followTarget!=null){if(IsFollow){Vector3 targetPos=_followTarget.transform.
position;targetPos+=PosOffset;base.gameObject.transform.position=targetPos;}if(
IsFollowRotate){base.gameObject.transform.rotation=_followTarget.transform.
rotation;}}lifeCycle_ms-=Time.deltaTime * 1000;if(lifeCycle_ms<=0){Finish();}}
/// <summary>
/// fadeout is ignored; zeroing the countdown makes the next Update call Finish.
/// </summary>
public void EndImmediately(bool fadeout){lifeCycle_ms=0;}void Finish(){if(
MaxLifeCircle_sec>0){if(IfNeedControl){Recycle();}else{ResourcesManager.
Instance.Destroy(gameObject);}}else if(finishCallback!=null){finishCallback();
// A nonzero PrototypeID is looked up through PrototypeManager, and a missing prototype is logged
// as an error. An ID of 0 skips the lookup.
finishCallback=null;}else{}}[HideInInspector]public System.Action finishCallback;public void
Recycle(){if(PrototypeID!=0){EffectPrefabPrototype tempEffectProto=
PrototypeManager.GetInstance().GetPrototype<EffectPrefabPrototype>(PrototypeID,
true);if(tempEffectProto==null){GameDebug.LogError(string.Format(
"Effect Prototoype not exist ID:{0}",PrototypeID));return;}}}}
