/*
 * Leaves fading snapshots of an attacker's body and weapon meshes behind it while a skill plays.
 * Load reads the settings from XML, and Play looks up the skinned renderers and resets the timers.
 * Each Update ages and fades the existing ghosts, then bakes a new ghost whenever the elapsed time
 * crosses another interval boundary. Every ghost owns a GameObject, a baked Mesh and its own
 * Material copy, which releaseGhost destroys together. Finish releases them all once the total
 * elapsed time reaches the duration.
 */
using System.Xml;
using UnityEngine;
using System.Collections.Generic;
using PELROZO.LocalGame;
namespace LocalGame
{
	public class AfterImageAction : SkillAction
	{
		private const int Default_Mesh_Count = 5;
		private const int Default_Interval_ms = 50;
		private const float Attenuation_PerSec = 0.02f;

		public bool mShowBody;
		public bool mShowWeapon = true;

		public int mMeshCount = Default_Mesh_Count;
		public int mIntervalTime = Default_Interval_ms; //框架间隔时间
		/// <summary>
		/// In milliseconds like mIntervalTime, since Update compares it with millisecond timers;
		/// left at 0, the first Update calls Finish.
		/// </summary>
		public float mDurationTime; //持续时间

		/// <summary>
		/// Alpha lost over one whole interval; FallOutAlpha spreads it over the part of the
		/// interval each frame covers.
		/// </summary>
		public float mAlphaPerRed = Attenuation_PerSec; //每个间隔的Alpha衰减幅度

		public float mMeshAlpha = 0.5f;	//出现时的初始Alpha

		public bool mIsFinished;

		private SkinnedMeshRenderer mBodyMeshRenderer = null;
		private SkinnedMeshRenderer mWeaponMeshRenderer = null;
		List<SGhostData> mGhosts = new List<SGhostData>();

		private bool mHasBakeMesh;
		private float mDurationTimer;
		/// <summary>
		/// Interval count at which the last ghost was baked; Update bakes only when the current
		/// count differs, so it adds at most one ghost per frame.
		/// </summary>
		private int mLastIndex;

		public override void Load(XmlNode node) {
			Utilities.XmlParse(node, "body", ref mShowBody);
			Utilities.XmlParse(node, "weapon", ref mShowWeapon);
			Utilities.XmlParse(node, "meshCount", ref mMeshCount);
			Utilities.XmlParse(node, "duration", ref mDurationTime);
			Utilities.XmlParse(node, "intervalTime", ref mIntervalTime);
			Utilities.XmlParse(node, "alphaPerRed", ref mAlphaPerRed);
			Utilities.XmlParse(node, "meshAlpha", ref mMeshAlpha);
		}

		public override EnumSkillActionType Type {
			get {
				return EnumSkillActionType.AfterImageAction;
			}
		}

		public override void Play(FightUnit attacker, Skill skill) {
			if(!mEnable) {
				return;
			}
			mIsFinished = false;
			mHasBakeMesh = false;
			if(mShowBody) {
				// A renderer that is not looked up keeps its earlier value, which is null at first
				// and after Finish, and a null renderer is skipped when fading and baking.
				Utilities.GetChild<SkinnedMeshRenderer>(attacker.transform, "body", ref mBodyMeshRenderer);
			}
			if(mShowWeapon) {
				Utilities.GetChild<SkinnedMeshRenderer>(attacker.transform, "weapon", ref mWeaponMeshRenderer);
			}
			mDurationTimer = 0f;
			mLastIndex = 0;
			base.Play(attacker, skill);
		}
		public override void Update(float deltaTime) {
			if(!mShowBody && !mShowWeapon) {
				return;
			}
			// Seconds are turned into whole milliseconds, truncated: 0.0166 s gives 16.
			int dtTime = (int)(deltaTime*1000);

			for(int index = 0; index < mGhosts.Count; index++) {
				SGhostData ghost = mGhosts[index];
				// ghost is a copy taken from the list, so the new timer and fade are kept only by
				// writing it back at the end of this branch.
				ghost.mTimer += dtTime;
				if(ghost.mTimer > mDurationTime) {
					// 时间已到， 销毁已经生成的所有Mesh
					releaseGhost(index);
					mGhosts.RemoveAt(index);
					// The pass stops after a removal, so the ghosts after this one are not aged or
					// faded until the next Update.
					break;
				} else {
					if(mBodyMeshRenderer != null) {
						Material mat = ghost.bodyBakeMeshGO.GetComponent<MeshRenderer>().sharedMaterial;
						// With a 50 ms interval and 0.02 per interval, a 16 ms frame removes
						// 0.0064 alpha; from the default 0.5, a ghost drops below 0.25 after about
						// 12.5 intervals, roughly 625 ms.
						FallOutAlpha(ref mat, dtTime);
						//残影透明度 低于0.25 直接销毁;
						if(GetColor(ref mat).a < 0.25) {
							releaseGhost(index);
							mGhosts.RemoveAt(index);
							break;
						}
					}
					if(mWeaponMeshRenderer != null) {
						Material mat = ghost.weaponBakeMeshGO.GetComponent<MeshRenderer>().sharedMaterial; ;
						FallOutAlpha(ref mat, dtTime);
						//残影透明度 低于0.25 直接销毁;
						if(GetColor(ref mat).a < 0.25) {
							releaseGhost(index);
							mGhosts.RemoveAt(index);
							break;
						}
					}
					mGhosts[index] = ghost;
				}
			}

			mDurationTimer += dtTime;
			// Example: with a 50 ms interval, timers of 0 to 49 give 0 and 50 to 99 give 1; since
			// mLastIndex starts at 0, the first ghost appears once 50 ms have passed.
			int intervalCount = (int)(mDurationTimer/mIntervalTime);
			if(intervalCount != mLastIndex) {
				SGhostData newGhost = new SGhostData();
				if(mBodyMeshRenderer != null) {
					newGhost.bodyMesh = new Mesh();
					newGhost.bodyBakeMeshGO = new GameObject("BakeBodyMesh");       //BakeMesh不要直接SetActive(false)
					newGhost.bodyBakeMeshGO.AddComponent<MeshFilter>();
					newGhost.bodyBakeMeshGO.transform.position = mBodyMeshRenderer.transform.position;
					newGhost.bodyBakeMeshGO.transform.rotation = mBodyMeshRenderer.transform.rotation;

					MeshRenderer bakeMeshRenderer = newGhost.bodyBakeMeshGO.AddComponent<MeshRenderer>();
					bakeMeshRenderer.sharedMaterial = GetDefaultMaterial(mBodyMeshRenderer);

					// Snapshots the current skinned pose into a static mesh, shown at the position
					// and rotation copied from the renderer above.
					mBodyMeshRenderer.BakeMesh(newGhost.bodyMesh);
					newGhost.bodyBakeMeshGO.GetComponent<MeshFilter>().mesh = newGhost.bodyMesh;
					var bodyMat = newGhost.bodyBakeMeshGO.GetComponent<MeshRenderer>().sharedMaterial;
					// Writes mMeshAlpha into whichever colour property the material has, so the
					// fade starts from the configured alpha.
					ResetAlpha(ref bodyMat);
				}
				if(mWeaponMeshRenderer != null) {
					newGhost.weaponMesh = new Mesh();
					newGhost.weaponBakeMeshGO = new GameObject("BakeWeaponMesh");
					newGhost.weaponBakeMeshGO.AddComponent<MeshFilter>();
					newGhost.weaponBakeMeshGO.transform.position = mWeaponMeshRenderer.transform.position;
					newGhost.weaponBakeMeshGO.transform.rotation = mWeaponMeshRenderer.transform.rotation;

					MeshRenderer bakeMeshRenderer = newGhost.weaponBakeMeshGO.AddComponent<MeshRenderer>();
					bakeMeshRenderer.sharedMaterial = GetDefaultMaterial(mWeaponMeshRenderer);

					mWeaponMeshRenderer.BakeMesh(newGhost.weaponMesh);
					newGhost.weaponBakeMeshGO.GetComponent<MeshFilter>().mesh = newGhost.weaponMesh;
					var weaponMat = newGhost.weaponBakeMeshGO.GetComponent<MeshRenderer>().sharedMaterial;
					ResetAlpha(ref weaponMat);
				}

				mGhosts.Add(newGhost);
				newGhost.mTimer = 0;
				mLastIndex = intervalCount;
			}

			// Once the total elapsed milliseconds reach the duration, the effect ends and every
			// ghost is destroyed at once.
			if(mDurationTimer >= mDurationTime ) {
				Finish();
			}
		}
		public void Finish() {
			mIsFinished = true;
			if(null == mGhosts || mGhosts.Count <= 0) {
				return;
			}
			for(int index = 0; index < mGhosts.Count; index++) {
				releaseGhost(index);
			}
			mGhosts.Clear();
			// With the renderers cleared, Update no longer fades or bakes body or weapon meshes
			// until Play looks them up again.
			mBodyMeshRenderer = null;
			mWeaponMeshRenderer = null;
		}
		/// <summary>
		/// Destroys the ghost's material copy, its GameObject and its baked mesh for both body and
		/// weapon, and ignores an out-of-range index. The entry itself stays in the list for the
		/// caller to remove.
		/// </summary>
		private void releaseGhost(int index) {
			if(null == mGhosts || mGhosts.Count <= 0)
				return;
			if(index >= mGhosts.Count || index < 0)
				return;
			if(mGhosts[index].bodyBakeMeshGO != null) {
				Material bodyMat = mGhosts[index].bodyBakeMeshGO.GetComponent<MeshRenderer>().sharedMaterial;
				if(bodyMat != null) {
					GameObject.Destroy(bodyMat);
				}
				GameObject.Destroy(mGhosts[index].bodyBakeMeshGO);
			}
			if(mGhosts[index].bodyMesh != null) {
				GameObject.Destroy(mGhosts[index].bodyMesh);
			}
			if(mGhosts[index].weaponBakeMeshGO != null) {
				Material weaponMat = mGhosts[index].weaponBakeMeshGO.GetComponent<MeshRenderer>().sharedMaterial;
				if(weaponMat != null) {
					GameObject.Destroy(weaponMat);
				}
				GameObject.Destroy(mGhosts[index].weaponBakeMeshGO);
			}
			if(mGhosts[index].weaponMesh != null) {
				GameObject.Destroy(mGhosts[index].weaponMesh);
			}
		}

		/// <summary>
		/// Builds a new material for each ghost on a double-sided transparent shader and copies the
		/// source renderer's shared material properties into it. It is tinted white at mMeshAlpha
		/// with specular and emission zeroed, and null is returned when there is no renderer.
		/// </summary>
		private Material GetDefaultMaterial(Renderer meshRender) {
			Shader shader = Shader.Find("Transparent/Double sided VertexLit");
			if(meshRender != null) {
				Material mat = new Material(shader);
				mat.CopyPropertiesFromMaterial(meshRender.sharedMaterial);
				mat.SetColor("_Color", new Color(1f, 1f, 1f, mMeshAlpha));
				mat.SetColor("_SpecColor", new Color(1f, 1f, 1f, 0f));
				mat.SetColor("_Emission", new Color(1f, 1f, 1f, 0f));
				return mat;
			}
			return null;
		}

		private void ResetAlpha(ref Material mat) {
			Color color = GetColor(ref mat);
			color = new Color(color.r, color.g, color.b, mMeshAlpha);
			SetColor(ref mat, color);
		}

		private void FallOutAlpha(ref Material mat, int dtTime) {
			// The share of the interval this frame covers, times the loss per interval: 16 * 0.02
			// / 50 = 0.0064.
			float alpha = (dtTime * mAlphaPerRed) / mIntervalTime;
			Color color = GetColor(ref mat);
			color = new Color(color.r, color.g, color.b, color.a - alpha);
			SetColor(ref mat, color);
		}

		/// <summary>
		/// Reads the first of _Color, _TintColor and _OutlineColor the material has. With none of
		/// them it returns opaque white and SetColor writes nothing, so such a ghost never fades
		/// and lives until its timer passes the duration.
		/// </summary>
		private Color GetColor(ref Material mat) {
			if(mat.HasProperty("_Color")) {
				return mat.GetColor("_Color");
			}
			if(mat.HasProperty("_TintColor")) {
				return mat.GetColor("_TintColor");
			}
			if(mat.HasProperty("_OutlineColor")) {
				return mat.GetColor("_OutlineColor");
			}
			return Color.white;
		}
		private void SetColor(ref Material mat, Color color) {
			if(mat.HasProperty("_Color")) {
				mat.SetColor("_Color", color);
			} else if(mat.HasProperty("_TintColor")) {
				mat.SetColor("_TintColor", color);
			} else if(mat.HasProperty("_OutlineColor")) {
				mat.SetColor("_OutlineColor", color);
			}
		}
	}
}
