/*
 * Keeps child renderers drawn just in front of or behind a UI graphic. Each frame it reads the
 * graphic's render queue, adds 1 when m_Type casts to 0 and subtracts 1 otherwise, and writes any
 * changed value to the renderers found in Start.
 */
using UnityEngine;using UnityEngine.UI;public class RenderQueueModifier:
MonoBehaviour {public MaskableGraphic m_Target;public RenderType m_Type;
private Renderer[]renderers;private int _lastQueue;void Start(){
renderers=GetComponentsInChildren<Renderer>();}void Update(){if(m_Target==null)
{return;}var renderQueue=m_Target.materialForRendering.renderQueue;renderQueue+=
(int)m_Type==0?1:-1;if(_lastQueue!=renderQueue){_lastQueue=renderQueue;
foreach(var renderer in renderers){renderer.material.renderQueue=_lastQueue;}}}
public void SetRenderQueueData(MaskableGraphic target,RenderType type=
RenderType.FRONT){m_Target=target;m_Type=type;}}
