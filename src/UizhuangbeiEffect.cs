/*
 * Moves this object along a RectTransform's outline, or spins it in a circle, with endless linear
 * DOTween tweens, and pauses and resumes particle systems on its direct children. PlayRectEffect
 * pauses them and builds a closed five-point path from the parent's local corners, starting at
 * initCornorIndex. It then resumes them and starts a path tween only if none is already running on
 * this transform. PlayRoundEffect places the other transforms at the radius and rotates this one
 * endlessly.
 */
using UnityEngine;using UnityEngine.UI;using System.Collections;using DG.
Tweening;public class UizhuangbeiEffect:MonoBehaviour {public enum
EnumClockDir{ClockWise,AntiClockWise};public void PlayRectEffect(EnumClockDir
dir,RectTransform targetParent,float rectSpeed=1f,bool isDefaultPos=true,
Vector3[]rectCornors=null,int initCornorIndex=0){Pause();if(isDefaultPos||
rectCornors==null||rectCornors.Length<=5){rectCornors=new Vector3[5];
// GetLocalCorners fills slots 0 to 3 with bottom-left, top-left, top-right and bottom-right. The
// copy lets the loop below read the original order while it overwrites the array.
targetParent.GetLocalCorners(rectCornors);Vector3[]tempCornors=new Vector3[5];
// With initCornorIndex 2, slots 0 to 3 take the original corners 2, 3, 0 and 1.
rectCornors.CopyTo(tempCornors,0);initCornorIndex=initCornorIndex%4;for(int i=0;i<4;++i){int index=(i+initCornorIndex)%4;
// Slot 4 repeats slot 0 to close the loop, so reversing the path for anticlockwise movement keeps
// the start point and the end point equal.
rectCornors[i]=tempCornors[index];}rectCornors[4]=rectCornors[0];}transform.
localPosition=rectCornors[0];Play();if(dir==EnumClockDir.AntiClockWise){System.
Array.Reverse(rectCornors);}if(!DOTween.IsTweening(transform)){transform.DOLocalPath(
rectCornors,rectSpeed).SetEase(Ease.Linear).SetLoops(-1);}}public void
PlayRoundEffect(EnumClockDir dir,RectTransform targetParent,float roundSpeed=0f
,bool isDefaultRadius=true,float radius=0f,Vector3 origin=new Vector3()){if(
isDefaultRadius||radius==0f){radius=targetParent.rect.width/2f;}transform.
localPosition=origin;var childs=transform.GetComponentsInChildren<Transform>();
// Index 0 is this transform itself and is skipped. The others are placed radius / localScale.x to
// the left, so a 200-wide parent at scale 2 gives x = -50.
for(int i=0;i<childs.Length;++i){if(i==0){continue;}childs[i].localPosition=
new Vector3(-radius/transform.localScale.x,0f,0f);}if(dir==EnumClockDir.
ClockWise){transform.DOLocalRotate(new Vector3(0f,0f,-359f),roundSpeed,
RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);}else if(dir==
EnumClockDir.AntiClockWise){transform.DOLocalRotate(new Vector3(0f,0f,359f),
roundSpeed,RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);}}
/// <summary>
/// Play and Pause check only direct children, not deeper descendants.
/// </summary>
void Play(){foreach(Transform child in transform){ParticleSystem ps=child.
GetComponent<ParticleSystem>();if(ps!=null){if(ps.isPaused||ps.isStopped){ps.
Play();}}}}void Pause(){foreach(Transform child in transform){ParticleSystem ps=
child.GetComponent<ParticleSystem>();if(ps!=null&&ps.isPlaying){ps.Pause();}}}
void OnDisable(){}}
