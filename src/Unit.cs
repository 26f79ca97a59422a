/*
 * Game unit wrapping a SpineUnitModel and an IUnitController. Instantiate loads the prefab through
 * ResourcesManager. OnLoadFinish then instantiates it and stores its SpineUnitModel; it is called
 * directly when the resource comes back at once, or otherwise as the load callback. Position,
 * scale, visibility and animation calls forward to that model and mostly do nothing while it is
 * missing. Release hands the unit back to UnitManager, releases its controller and hides the game
 * object.
 */
using System;
using UnityEngine;
using JalreNo.UnitController;

public class Unit : Actor {
    protected EnumUnitType mType;
    /// <summary>
    /// UnitController reads this as InstanceID, and reads mUpdateIndex as UpdateIndex.
    /// </summary>
    public long mLogicID;
    public int mUpdateIndex;
    protected int mProtoID;
    protected SpineUnitModel mModel;
    protected IUnitController mController;
    protected BattleAudioComponent mAudioPlayer;
    
    public Unit() {
    }

    public EnumUnitType UnitType {
        get {
            return mType;
        }
        set {
            mType = value;
        }
    }

    public int ProtoID {
        get {
            return mProtoID;
        }
    }

    public virtual void SetProtoID(int protoID) {
        mProtoID = protoID;
    }

    public SpineUnitModel Model {
        get {
            return mModel;
        }
    }

    public virtual IUnitController Controller {
        get {
            return mController;
        }
    }

    public override GameObject gameObject {
        get {
            if(mModel==null) {
                return null;
            }

            return mModel.gameObject;
        }
    }

    public Transform transform {
        get {
            if(mModel!=null) {
                return mModel.transform;
            }

            return null;
        }
    }

    /// <summary>
    /// 和寻路有关的宏观位置
    /// </summary>
    public virtual Vector3 TwoD_Position {
        get {
            // With no model yet, reads return zero and writes are dropped.
            if(mModel != null) {
                return mModel.TwoD_Position;
            }

            return Vector3.zero;
        }

        set {
            if(mModel != null) {
                mModel.TwoD_Position = value;
            }
        }
    }

    public virtual Vector3 LocalScale {
        get {
            if(mModel != null) {
                return mModel.LocalScale;
            }

            return Vector3.zero;
        }

        set {
            if(mModel != null) {
                mModel.LocalScale = value;
            }
        }
    }

    public bool Visible {
        get { return Model.Visible; }
    }

    public BattleAudioComponent AudioPlayer {
        get {
            return mAudioPlayer;
        }
        set {
            mAudioPlayer = value;

            if(mAudioPlayer != null) {
                // Parents the player to the model at its local origin. With no model, transform is
                // null, so the player goes to the scene root and sits at world zero.
                mAudioPlayer.transform.SetParent(transform);
                mAudioPlayer.transform.localPosition = Vector3.zero;
            }
        }
    }

    public override void Instantiate(string prefabPath, bool showShadow = false, bool isSynac = true, LoadCachType type = LoadCachType.Battle) {

        if(string.IsNullOrEmpty(prefabPath)) { return; }

        // The path is lowercased and uses forward slashes, so Units\Hero becomes units/hero. This
        // normalized path is stored for OnLoadFinish to instantiate.
        prefabPath = prefabPath.ToLower();
        prefabPath = prefabPath.Replace("\\", "/");

        mModelPrefab = prefabPath;

        UnityEngine.Object kprefabObj = ResourcesManager.Instance.GetResource(prefabPath,
							 	isSynac,
							 	type:type,
							 	contex:this,
							 	callback:OnLoadFinish);

		GameObject prefabObj = kprefabObj as GameObject;

        // When GetResource returns a GameObject, the model is built immediately; otherwise only
        // the callback can build it.
        if (prefabObj != null) {
            OnLoadFinish(this, prefabObj);
        }
    }

    public virtual void SetModel(SpineUnitModel model) {
        // A null model is logged and ignored, and any previous model is kept.
        if(model != null) {
            mModel = model;
        } else {
            GameDebug.LogError("wrong spritemodel");
        }
    }

    public override void Release() {
        base.Release();

        // Order: the unit is handed back to UnitManager before its controller leaves its state and
        // unregisters from fixed updates.
        PELROZO.UnitManager.Instance.ReleaseUnit(this);

        if(Controller != null) {
            Controller.Release();
        }

        if(gameObject) {
            gameObject.SetActive(false);
        }
    }

    public virtual void SetController(IUnitController controller) {
        mController = controller;
    }

    public virtual void SetVisible(bool visible) {
        if(mModel != null) {
            mModel.SetVisible(visible);
        }
    }

    protected override void OnLoadFinish(object obj, UnityEngine.Object prefabObj) {
        GameObject go = prefabObj as GameObject;
        if(go != NULL.Instance) {
            GameObject instance = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mModelPrefab);
            // This expects the prefab root to carry a SpineUnitModel; without one, SetModel only
            // logs an error.
            SpineUnitModel model = instance.GetComponent<SpineUnitModel>();
            SetModel(model);
        }
    }

    public void Play(string clipName, bool isLoop = false) {
        if(clipName.Equals("attack")) {
            // The generic name attack is swapped for entry 2 of SpineAnimationName; other names
            // pass through unchanged.
            clipName = SpineUnitModel.SpineAnimationName[2];
        }

        if(mModel != null) {
            mModel.Play(clipName, isLoop);
        }
    }

    public void PauseAnimation() {
        if(mModel != null) {
            mModel.Pause();
        }
    }

    public void ContinueAnimation() {
        if(mModel != null) {
            mModel.Continue();
        }
    }

    public void StopAnimation() {
        if(mModel != null) {
            mModel.StopCurAnimation();
        }
    }
}
