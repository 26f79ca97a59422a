/*
 * Runs one battle scene. The constructor finds or creates the 2D world root and both camp lists.
 * Load binds the BattleModule, loads the scene art and HUD, brings in both sides' units and
 * registers the message handlers. During Play, each fixed tick re-sorts both camps front-most
 * first, ticks the registered BattleControllers and runs their enemy searches, and target queries
 * read those sorted lists. ChangeSceneState sets Time.timeScale by battle type and starts or ends
 * every unit, dying units leave tombstones, and Release unregisters the handlers and the module.
 */
using UnityEngine;
using System.Collections.Generic;
using PELROZO;
using GameFramework;
using CodeStage.AntiCheat.ObscuredTypes;

public class FightScene : Scene
{
	/// <summary>
	/// Notification names; the PAUSE_GAME content must be a bool, since PauseGameHandler casts it
	/// directly.
	/// </summary>
	public const string PAUSE_GAME = "PAUSE_GAME";
    public const string CHANAGER_BATTLE_SPEED = "CHANAGER_BATTLE_SPEED";
    public const string UPDATE_BATTLE_SPEED = "UPDATE_BATTLE_SPEED";

    /// <summary>
    /// Only Play sorts the camps and runs enemy searches each tick; Wait and Over reset the time
    /// scale to 1 and show shadows again.
    /// </summary>
    public enum EFightSceneState
    {
        Wait,
        Play,
        Over
    }

    public Game2DWorldRoot m2DWorldRoot;

    private BattleModule mBattleModule;

    /// <summary>
    /// Keyed by camp, filled by AddSpineUnitInScene and AddSpineBossUnitInScene; during Play each
    /// list is re-sorted every tick so index 0 is the front-most living unit.
    /// </summary>
    public Dictionary<EnumFightCamp, List<FightUnit>> mCampFightUnitCamp;//整个战斗场景的全部魔兽，我方机关，敌方机关

    private EFightSceneState mCurFightSceneState;

    private List<Bullet> mBulletList;

    private List<Tombstone> mTombstoneList;

    private GameOverInfo mOverInfo;

    /// <summary>
    /// Ticked in order by SceneFixedUpdate; an entry whose RegistedUpdate is false is dropped from
    /// the list on the next tick instead of updated.
    /// </summary>
    public List<BattleController> mBattleControllerList;

    public FightScene()
        : base()
    {
        mType = EnumSceneType.FightScene;

        // A world root already in the loaded Unity scene is reused; the prefab is instantiated
        // only when none is found.
        GameObject worldRootObject = GameObject.Find("2DWorldRoot");
        if (worldRootObject == null)
        {
            worldRootObject = Utilities.InstantiateByPrefabName("2DWorldRoot", "Prefab/", true, LoadCachType.Default);
        }

        m2DWorldRoot = worldRootObject.GetComponent<Game2DWorldRoot>();

        // Starts at whatever time scale the SceneManager holds; ChangeSceneState overrides it once
        // a state is set.
        Time.timeScale = Singleton<SceneManager>.Instance.TimeScale;

        mCampFightUnitCamp = new Dictionary<EnumFightCamp, List<FightUnit>>();
        // Both camp lists exist from the start: play may begin with a camp that summoned nobody.
        mCampFightUnitCamp.Add(EnumFightCamp.Self, new List<FightUnit>(50));
        mCampFightUnitCamp.Add(EnumFightCamp.Enemy, new List<FightUnit>(50));
        mOverInfo = new GameOverInfo();
        mBattleControllerList = new List<BattleController>(200);

        mBulletList = new List<Bullet>();
        mTombstoneList = new List<Tombstone>();
    }

    public EFightSceneState CurFightSceneState
    {
        get
        {
            return mCurFightSceneState;
        }
    }

    public List<Bullet> BulletList
    {
        get
        {
            return mBulletList;
        }
    }

    /// <summary>
    /// Lets outside code preset whether PVP enemies are already revealed, which AddSpineUnitInScene
    /// then applies to each new enemy.
    /// </summary>
    public bool PVPDisplayEnmeyCache
    {
        set
        {
            mPVPDisplayEnmey = value;
        }
    }

    #region Unity方法

    /// <summary>
    /// Battle controllers go to the BattleModule instead of the base updater list, so mBattleModule
    /// must be set by Load before any is registered.
    /// </summary>
    public override void RegisteFixedUpdater(IFixedUpdate fixedUpdater)
    {
        if (fixedUpdater is BattleController)
        {
            mBattleModule.RegisteBattleUnit(fixedUpdater as BattleController);
        }
        else
        {
            base.RegisteFixedUpdater(fixedUpdater);
        }
    }

    protected override void ReleaseAllFixedUpdater()
    {
        // The module's battle units are released before the base updaters.
        mBattleModule.ReleaseAllBattleUnit();
        base.ReleaseAllFixedUpdater();
    }




    public void Load(ProtoMessage.Res_CS_IntoBattle info)
    {
        base.Load();

        // Orthographic size is half the view height in world units: the screen height is converted
        // to design pixels by the design width ratio, then divided by 200 for 100 pixels per unit.
        // A screen as wide as the design width and 1280 pixels tall gives 6.4.
        m2DWorldRoot.mMainCamera.orthographicSize = Screen.height / (Screen.width / DesignConstant.DEVICE_SIZE.x) / 200.0f;

        MessageController.Instance.AddNotification(PAUSE_GAME, PauseGameHandler);
		MessageController.Instance.AddNotification(CHANAGER_BATTLE_SPEED, ChangeSpeedHandler);
        MessageController.Instance.AddNotification("PVP_ENEMY_DISPLAY", PVPDisplayEnemyHandler);

        mBattleModule = ModuleManager.Instance.GetModule<BattleModule>();
        // SetBattleInfo must come before LoadSceneArt, which reads the module's SceneConfig;
        // SceneFixedUpdate also stays idle until the module reports IsInit.
        mBattleModule.SetBattleInfo(this, info);

        LoadSceneArt(mBattleModule.SceneConfig);

        UIManager.ShowPage<GameUI>(info);
        // The first round's enemies and the units the server kept join once the HUD listens.
        BattleHelper.GetInstance().LoadEmenyFromPrototypeDate(info, 0);
        BattleHelper.GetInstance().LoadSelfFightUnitFromServer();
        // The HUD shows the match-3 board for this battle (GameUI.LoadConfigAndShowPanel).
        MessageController.Instance.SendNotification(SanXiaoSceneConstant.SET_SAN_XIAO_PANEL_CONFIG, this, info);

        AudioManager.Instance.PlayBattleBGM(mBattleModule.GetBattleSceneID);
    }



	// 获取场景对应的美术资源
	private void LoadSceneArt(BattleSceneConfigPrototype sceneconfig)
	{
        	// Background and foreground prefab paths pair by index with their layer roots; an
        	// empty path leaves that layer without art.
        	string[] resPath = new string[] { sceneconfig.mScenePrefabBG, sceneconfig.mScenePrefabF };
        	Transform[] layerRoots = new Transform[] { m2DWorldRoot.mBackGroundRoot, m2DWorldRoot.mForeGroundRoot };
        	for (int iDx = 0, count = resPath.Length; iDx < count; iDx++)
        	{
            	string prefabPath = resPath[iDx];
            	if (prefabPath.Equals(string.Empty)) continue;                
            	// The path is prefixed, lowercased and given forward slashes, so "Forest\Bg"
            	// becomes "prefab/battlescene/forest/bg".
            	prefabPath = "Prefab/BattleScene/" + prefabPath;
            	prefabPath = prefabPath.ToLower();
            	prefabPath = prefabPath.Replace("\\", "/");
            	GameObject layerObject = GameObjectManager.Instance.InstantiatePrefab(prefabPath);
            	// Named after its path; parenting without keeping world position and then zeroing
            	// the position centres the art on its layer root.
            	layerObject.name = prefabPath;
	    		layerObject.transform.SetParent(layerRoots[iDx],false);
            	layerObject.transform.localPosition = Vector3.zero;
        	}
	}

    #endregion

	public override void SceneFixedUpdate(float deltaTime)
    {
		// While paused or before the BattleModule finishes init, nothing ticks, not even the base
		// fixed updaters.
		if (mPause || !mBattleModule.IsInit)
		{
			return;
		}

        base.SceneFixedUpdate(deltaTime);

        bool UpdateBattleController = false;
        bool ComputeUpdate = false;

        if (CurFightSceneState == EFightSceneState.Play)
        {
            // Sorting every Play tick keeps index 0 of each camp the front-most living unit, which
            // GetFightUnitTarget and GetNearbyTarget rely on.
            mCampFightUnitCamp[EnumFightCamp.Enemy].Sort(FightUnitPosXSort);
            mCampFightUnitCamp[EnumFightCamp.Self].Sort(FightUnitPosXSort);
            ComputeUpdate = true;
            UpdateBattleController = true;
        }
        else
        {
            // Outside Play, controllers still tick for every battle type except Pvp, where they
            // stay frozen until Play.
            UpdateBattleController = (mBattleModule.BattleType != ProtoMessage.BattleTypeEnum.Pvp);
        }

		if (UpdateBattleController)
		{
			for (int iDx = 0; iDx < mBattleControllerList.Count; iDx++)
			{
				BattleController bc = mBattleControllerList[iDx];
				if (bc.RegistedUpdate)
				{
					bc.OnFixedUpdate(deltaTime);
				}
				else
				{
					// Removing in place and stepping the index back keeps the element that slid
					// into this slot from being skipped.
					mBattleControllerList.RemoveAt(iDx);
					iDx--;
				}
			}
		}

		if (ComputeUpdate)
		{
			// Enemy searches run only in Play and only after every controller has ticked.
			for (int iDx = 0, count = mBattleControllerList.Count; iDx < count; iDx++)
			{
				BattleController bc = mBattleControllerList[iDx];
				if (bc.RegistedUpdate)
				{
					bc.FindEnemyUpdate(deltaTime);
				}
			}
		}
    }


    public override void Release()
    {
        mTombstoneList.Clear();
        mTombstoneList = null;

        mBulletList.Clear();
        mBulletList = null;

        mCampFightUnitCamp.Clear();
        mCampFightUnitCamp = null;

        mOverInfo = null;

        // Removing the handlers here means a notification sent after Release no longer reaches
        // this scene.
        MessageController.Instance.RemoveNotification(PAUSE_GAME, PauseGameHandler);
		MessageController.Instance.RemoveNotification(CHANAGER_BATTLE_SPEED, ChangeSpeedHandler);
        MessageController.Instance.RemoveNotification("PVP_ENEMY_DISPLAY", PVPDisplayEnemyHandler);

        // Time scale returns to normal for whatever scene comes next.
        Time.timeScale = 1f;

        mBattleControllerList.Clear();
        mBattleControllerList = null;

        ModuleManager.Instance.UnRegisterModule(typeof(BattleModule).ToString());
        mBattleModule = null;
    }

    #region 游戏暂停

    // 暂停游戏
    private void PauseGameHandler(Notification handler)
    {
        SetPause((bool)handler.Content);
    }

	private void ChangeSpeedHandler(Notification handler)
	{
		// The stored speed cycles 1 → 2 → 1: any value below 2 goes up by one, so a missing key
		// read as 1 becomes 2, and 2 or more resets to 1.
		int t_speed = PlayerPrefs.GetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED,1);
		//循环速度
		if (t_speed < 2)
		{
			t_speed++;
		}
		else if (t_speed >= 2)
		{
			t_speed = 1;
		}
		PlayerPrefs.SetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED, t_speed);
		//修改，非试炼之塔改便可以实时调速
		if (CurFightSceneState == EFightSceneState.Play)
		{
			// Outside Play the new speed is only stored; ChangeSceneState applies it when play
			// starts for battle types that use the stored speed.
			Time.timeScale = t_speed;
		}
		// Listeners receive the new speed as the notification content.
		MessageController.Instance.SendNotification(UPDATE_BATTLE_SPEED, this, t_speed);
	}
    #endregion


    #region 调用

    public void AddBattleController(BattleController battleController)
    {
        // Only this path sets RegistedUpdate; controllers added with AddRangeBattleController keep
        // their current flag, and one still false is dropped on the next tick.
        battleController.RegistedUpdate = true;
        mBattleControllerList.Add(battleController);
    }

    public void AddRangeBattleController(List<BattleController> list)
    {
        mBattleControllerList.AddRange(list);
    }

	public void UnRegisteAllBattleController()
	{
		for(int iDx = 0, count = mBattleControllerList.Count; iDx < count; iDx++)
		{
			IFixedUpdate bc = mBattleControllerList[iDx];	
			// Each controller's flag is cleared before the list is emptied, so none still counts
			// as registered.
			bc.RegistedUpdate = false;
		}
		mBattleControllerList.Clear();
	}
    #endregion

    private void SetPause(bool value)
    {
        // Pausing leaves Time.timeScale as it is; the pause takes effect through mPause, which
        // SceneFixedUpdate checks.
        base.Pause = value;
        if (!mPause && CurFightSceneState == EFightSceneState.Play)
        {
            // On resume during Play, Campaign and Tower battles return to the stored speed and Pvp
            // to 1.5; other types keep the current time scale.
            if (mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.CampaignNormal || mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.Tower)
            {
                Time.timeScale = PlayerPrefs.GetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED, 1);
            }
            else if (mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.Pvp)
            {
                Time.timeScale = 1.5f;
            }
        }
    }

    #region 战局逻辑
    public void GameOver(ObscuredBool isWin,int useStep = 0)
    {
        // Switching to Over first sets time scale to 1 and calls BattleEnd on every unit before
        // the end request is sent.
        ChangeSceneState(EFightSceneState.Over);
        mBattleModule.ReqBattleEnd(isWin,useStep);
    }

    public void ChangeSceneState(EFightSceneState state)
    {
        switch (state)
        {
            case EFightSceneState.Play:
                // Speeds by type: daily and faction boss battles run at 1, Pvp at 1.5, TiantiPvp
                // at 2, and anything else at the speed stored by ChangeSpeedHandler.
                if (mBattleModule.IsDailyBattle || mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.FactionBoss )
                {
                    Time.timeScale = 1f;
                }
               
                else if (mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.Pvp)
                {
                    Time.timeScale = 1.5f;
                    // The first Play in Pvp broadcasts the reveal message, which this scene's own
                    // PVPDisplayEnemyHandler is registered for; the flag keeps it from being sent
                    // twice.
                    if (!mPVPDisplayEnmey)
                    {
                        MessageController.Instance.SendNotification("PVP_ENEMY_DISPLAY", this, true);
                        mPVPDisplayEnmey = true;
                    }
                }
                else if (mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.TiantiPvp)
                {
                    Time.timeScale = 2f;
                }
                else
                {
                    Time.timeScale = PlayerPrefs.GetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED, 1);
                }

                // 当场上的怪物超过35且开始战斗的时候缩小阴影
                if (mBattleControllerList.Count > 35)
                {
                    m2DWorldRoot.ShadowDisplay(false);
                }
                break;
            case EFightSceneState.Wait:
            case EFightSceneState.Over:
                // Wait and Over both reset to normal speed and show shadows again.
                Time.timeScale = 1f;
                m2DWorldRoot.ShadowDisplay(true);
                break;
        }
        mCurFightSceneState = state;


        // Daily battles skip the per-unit begin and end calls. The loop casts 0 and 1 to
        // EnumFightCamp and looks each up with TryGetValue, so a camp with no list is skipped.
        if (!mBattleModule.IsDailyBattle)
        {
            for (int iDx = 0; iDx < 2; iDx++)
            {
                List<FightUnit> list;
                if (mCampFightUnitCamp.TryGetValue((EnumFightCamp)iDx, out list))
                {
                    for (int iDy = 0, len = list.Count; iDy < len; iDy++)
                    {
                        switch (state)
                        {
                            case EFightSceneState.Play:
                                (list[iDy].Controller as FightController).BattleBegin();
                                break;
                            case EFightSceneState.Wait:
                            case EFightSceneState.Over:
                                (list[iDy].Controller as FightController).BattleEnd();
                                break;
                        }
                    }
                }

            }
        }

    }


    public void ClearAllFightUnit()
    {
        // Each unit is released and then the list cleared; the camp keys remain, so
        // SceneFixedUpdate's direct indexing still finds both lists.
        for (int iDx = 0; iDx < 2; iDx++)
        {
            List<FightUnit> list;
            if (mCampFightUnitCamp.TryGetValue((EnumFightCamp)iDx, out list))
            {
                for (int j = 0, count = list.Count; j < count; j++)
                {
                    list[j].Release();
                }
                list.Clear();
            }
        }
    }



    #endregion



    #region 魔兽

    public void AddSpineUnitInScene(FightUnit fightUnit,
        EnumFightCamp camp,
        float scale = 1.0f,
        bool playCreateEffect = true,
        InitPosInfo initPos = null)
    {
        List<FightUnit> list = null;
        // A camp without a list gets one here, though Self and Enemy already exist from the
        // constructor.
        if (!mCampFightUnitCamp.TryGetValue(camp, out list))
        {
            list = new List<FightUnit>(50);
            mCampFightUnitCamp.Add(camp, list);
        }
        list.Add(fightUnit);
        fightUnit.Model.transform.SetParent(m2DWorldRoot.mUnitRoot, false);
        fightUnit.Camp = camp;
        // Subscribing here makes each unit leave a tombstone through FightUnitDead when it dies.
        fightUnit.DyingEvent += FightUnitDead;

        //初始随机位置
        Vector3 initPosition = Vector3.zero;
        // Random placement starts from (-475, -140) in pixels and is scaled to world units by 0.01
        // below.
        initPosition.x = -475f;
        initPosition.y = -140f;


        if (initPos == null)
        {
            SuperRandom superRandom = null;
            // In Pvp each camp draws from its own SuperRandom type; other battles share the Battle
            // type.
            if (mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.Pvp)
            {
                if (camp == EnumFightCamp.Self)
                {
                    superRandom = SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_My_Position);
                }
                else
                {
                    superRandom = SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Enemy_Position);
                }

            }
            else
            {
                superRandom = SuperRandom.GetInstance(SuperRandom.ERandomType.Battle);
            }

            // Example: an X draw of 100 with sign draw 0 moves x to -375; a Y draw of 4 becomes 20
            // and with sign 1 gives y = -160. After scaling that is (-3.75, -1.6), so z = -0.6 and
            // x shifts by -0.6 × JOIN_SCENE_Z_X_OFFSET; enemies then get x mirrored.
            ulong x_randomNum = superRandom.Rand(125);//x位置的随机值
			
            if (superRandom.Rand(2) == 0)//加减数值的随机
            {
                initPosition.x += x_randomNum;
            }
            else
            {
                initPosition.x -= x_randomNum;
            }

            ulong y_randomNum = 0;
            // Quality levels at or below Legend get the wider vertical spread, Rand(20) against
            // Rand(10), and the ×5 below puts Y on steps of 5 pixels.
            if (fightUnit.QualityLevel <= EnumSpineUnitQualityLevle.Legend)
            {
                y_randomNum = superRandom.Rand(20);
            }
            else
            {
                y_randomNum = superRandom.Rand(10);
            }
            y_randomNum = y_randomNum * 5;//y位置的随机值
            //加减y点随机位置
            if (superRandom.Rand(2) == 0)
            {
                initPosition.y += y_randomNum;
            }
            else
            {
                initPosition.y -= y_randomNum;
            }
            initPosition *= 0.01f;

            // z follows y, so lower units get a smaller z; x then leans by z times the join
            // offset.
            initPosition.z = initPosition.y + 1f;//根据坐标得出Z轴坐标
            initPosition.x = initPosition.x + initPosition.z * SanXiaoSceneConstant.JOIN_SCENE_Z_X_OFFSET;//根据坐标得出X轴偏差坐标
            if (camp == EnumFightCamp.Enemy)
            {
                // Enemies are placed as the mirror image of the player's side across x = 0.
                initPosition.x = -initPosition.x;
            }
        }
        else
        {
            // A given position is used as is, without the random spread, the 0.01 scale or the
            // mirroring.
            initPosition = initPos.mInitPos;
        }

        fightUnit.SetInitPosition(initPosition);
        // Only Self models are flipped, so the two camps' models point in opposite directions.
        fightUnit.Model.FlipX(camp == EnumFightCamp.Self);

        // Each unit gets its own shadow under the shadow root, scaled by the same quality table
        // that scales bullets.
        GameObject shadowObj = GameObjectManager.Instance.InstantiatePrefab(BattleStaticValue.BATTLE_SHADOW_PATH);
        shadowObj.name = BattleStaticValue.BATTLE_SHADOW_PATH;

        shadowObj.transform.parent = m2DWorldRoot.mShadowtRoot;
        BattleShadow battleShadow = Utilities.GetComponent<BattleShadow>(shadowObj);
        battleShadow.SetTarget(fightUnit, fightUnit.TwoD_Position, Vector3.one * SpineUnitStaticValue.SCALE_Q[(int)fightUnit.QualityLevel]);

        //pvp弟子出生时候不显示，开始战斗倒计时结束时候显示
        if (mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.Pvp && camp == EnumFightCamp.Enemy)
        {
            // Pvp enemies stay hidden until the reveal flag is set; one added after the reveal is
            // shown at once.
            fightUnit.SetVisible(mPVPDisplayEnmey);
        }


        if (playCreateEffect)
        {
            // The spawn effect plays for both camps in Pvp but only for the player's units
            // elsewhere.
            if (mBattleModule.BattleType == ProtoMessage.BattleTypeEnum.Pvp || camp == EnumFightCamp.Self)
            {
                MessageController.Instance.SendNotification("PLAY_CREATE_BATTLE_UNIT_EFFECT", this, fightUnit);
            }
        }
    }



    public void AddSpineBossUnitInScene(FightUnit fightUnit, Vector3 pos)
    {
        // Bosses skip the random placement, shadow, dying handler and spawn effect; they always
        // join the Enemy camp at the given position.
        fightUnit.Model.transform.SetParent(m2DWorldRoot.mUnitRoot, false);
        fightUnit.Model.transform.localPosition = Vector3.zero;
        fightUnit.SetInitPosition(pos);
        fightUnit.Camp = EnumFightCamp.Enemy;

        List<FightUnit> list = null;
        if (!mCampFightUnitCamp.TryGetValue(fightUnit.Camp, out list))
        {
            list = new List<FightUnit>(1);
            mCampFightUnitCamp.Add(fightUnit.Camp, list);
        }
        list.Add(fightUnit);

    }

    public void ResetMyselfMonsterPosition()
    {
        //判断队伍的坐标
        List<FightUnit> fightList = mCampFightUnitCamp[EnumFightCamp.Self];
        for (int i = 0, count = fightList.Count; i < count; i++)
        {
            fightList[i].BackInitPosition();
        }
    }

    private void FightUnitDead(FightUnit fightunit)
    {
        CreateTombstone(fightunit, fightunit.Camp);
    }


    /// <summary>
    //当墓碑在墓碑列表时
    //	墓碑回调时执行
    //	1.从墓碑列表中移除
    //
    //在HandleInput—>RemoveTombstone移除，
    //当墓碑移动时候回调
    /// </summary>
    private Tombstone CreateTombstone(FightUnit fightunit, EnumFightCamp camp)
    {
        // The prefab comes from the dead unit's own TombstonePrefabPath and sits under the unit
        // root.
        string tombstonePrefabPath = fightunit.TombstonePrefabPath;
        GameObject tombstoneObj = GameObjectManager.Instance.InstantiatePrefab(tombstonePrefabPath);
        tombstoneObj.name = tombstonePrefabPath;
        tombstoneObj.transform.parent = m2DWorldRoot.mUnitRoot;
        Tombstone tombstone = Utilities.GetComponent<Tombstone>(tombstoneObj);
        tombstone.Init(fightunit, camp, (Tombstone stone) =>
        {
            // The removal callback checks for null because Release nulls the list, and a tombstone
            // may call back after that.
            if (mTombstoneList != null)
            {
                if (mTombstoneList.Contains(stone))
                {
                    mTombstoneList.Remove(stone);
                }
            }
        });
        tombstone.Fly();
        mTombstoneList.Add(tombstone);
        return tombstone;
    }


    //移除战局的墓碑列表
    public void RemoveAllTombstone()
    {
        foreach (Tombstone tombstone in mTombstoneList)
        {
            // Each tombstone's GameObject goes back to the GameObjectManager before the list is
            // emptied.
            GameObjectManager.Instance.ReleaseGameObject(tombstone.gameObject);
        }
        mTombstoneList.Clear();
    }

    #endregion

    #region 子弹
    public BulletController AddBulletInScene(int bulletID, FightUnit attacker, FightUnit target)
    {
        BulletPrototype bulletPrototype = PrototypeManager.GetInstance().GetPrototype<BulletPrototype>(bulletID);
        // An unknown bullet ID logs an error and returns null, so callers must handle a null
        // controller.
        if (bulletPrototype == null)
        {
            GameDebug.LogError("BulletPrototype 不存在 pid " + bulletID + " 子弹模型！");
            return null;
        }
        string modelPath = "Prefab/Unit/" + bulletPrototype.mPrefab;
        Bullet bullet = UnitManager.Instance.CreateUnit(EnumUnitType.Bullet, modelPath, false) as Bullet;
        bullet.transform.SetParent(m2DWorldRoot.mUnitRoot, false);
        bullet.SetCreator(attacker);
        bullet.TwoD_Position = attacker.BulletBindPoint;
        // The scale is the prototype scale times the attacker's quality factor; a prototype scale
        // of 0.5 with a factor of 1.2 gives 0.6.
        bullet.LocalScale = Vector3.one * bulletPrototype.mScale * SpineUnitStaticValue.SCALE_Q[(int)attacker.QualityLevel];
        BulletController bullet_Controller = bullet.Controller as BulletController;
        //子弹发射
        bullet_Controller.Shot(bulletPrototype, target);
        // Tracked until RemoveBullet releases it.
        mBulletList.Add(bullet);
        return bullet_Controller;
    }

    public void RemoveBullet(Bullet bullet)
    {
        // Only tracked bullets are released, so a second call for the same bullet does nothing.
        if (mBulletList.Contains(bullet))
        {
            mBulletList.Remove(bullet);
            bullet.Release();
        }
    }
    #endregion

    #region 获得攻击目标

    /// <summary>
    /// Sorts by Perspective_X, front-most first: ascending for enemies, descending for the player's
    /// side. Dead units always sort after living units.
    /// </summary>
    private int FightUnitPosXSort(FightUnit one, FightUnit two)
    {
        float one_x = one.Perspective_X;
        float two_x = two.Perspective_X;
        // Example with both alive at x 2.0 and 1.0: for enemies one_x > two_x returns 1, so 1.0
        // sorts first; on the player's side the same pair returns -1, putting 2.0 first.
        if (one.IsDead != two.IsDead)
        {
            return one.IsDead ? 1 : -1;
        }
        if (one.Camp == EnumFightCamp.Enemy)
        {
            if (one_x > two_x)
            {
                return 1;
            }
            else if (one_x < two_x)
            {
                return -1;
            }
        }
        else
        {
            if (one_x < two_x)
            {
                return 1;
            }
            else if (one_x > two_x)
            {
                return -1;
            }
        }
        return 0;
    }


    public bool GetFightUnitTarget(ref FightUnitTargetInfo targetInfo, FightUnit unit, bool isNearest = true)
    {
        // The target always comes from the opposite camp's list, which SceneFixedUpdate keeps
        // sorted front-most first during Play.
        EnumFightCamp opp_camp = EnumFightCamp.Self;
        if (unit.Camp == EnumFightCamp.Self)
        {
            opp_camp = EnumFightCamp.Enemy;
        }
        List<FightUnit> list = null;
        if (mCampFightUnitCamp.TryGetValue(opp_camp, out list))
        {
            int count = list.Count;
            if (count <= 0)
            {
                return false;
            }
            ulong random = 0;
            // Nearest mode starts with index 0, then draws from the first five units at most
            // through the BattleModule's random source. A nonzero draw is taken only when that
            // unit stands within 0.1 on X of the front unit, so near ties are broken at random
            // without picking a farther target.
            if (isNearest)
            {
                targetInfo.mFightUnit = list[0];
                if (count > 5)
                {
                    count = 5;
                }
                random = mBattleModule.GetRandomNumber((ushort)count);
                // 从5个随机器一个
                if (random > 0)
                {
                    FightUnit candidate = list[(int)random];
                    if (targetInfo.mFightUnit.GetF2FPerspectiveDistanceX(candidate) < 0.1f)
                    {
                        targetInfo.mFightUnit = candidate;
                    }
                }
            }
            else
            {
                // Otherwise the last unit in sort order is chosen.
                targetInfo.mFightUnit = list[count - 1];
            }
            // mDist is measured from the chosen target to the asking unit.
            targetInfo.mDist = targetInfo.mFightUnit.GetF2FPerspectiveDistanceX(unit);
            return true;
        }
        return false;
    }


    public void GetNearbyTarget(FightUnit unit, int count, int range, ref List<FightUnit> targetList, bool isEnemy = false)
    {
        // A count of 0 or 1 adds nothing, so this only fills multi-target requests.
        if (count <= 1)
        {
            return;
        }
        if (isEnemy)
        {
            List<FightUnit> list = null;
            if (unit.Camp == EnumFightCamp.Self)
            {
                list = mCampFightUnitCamp[EnumFightCamp.Enemy];
            }
            else
            {
                list = mCampFightUnitCamp[EnumFightCamp.Self];
            }
            // Opponent mode scans only the first count entries of the opposing list. Dead or
            // out-of-range units use up a slot without being added, and here a unit exactly at
            // range counts.
            for (int iDx = 0, len = list.Count; iDx < len && iDx < count; iDx++)
            {
                FightUnit fu = list[iDx];
                if (fu.IsDead)
                {
                    continue;
                }
                if (unit.GetF2FPerspectiveDistanceX(fu) <= range)
                {
                    targetList.Add(fu);
                }
            }  
        }
        else
        {
            // Ally mode walks outward from the unit's own index, one step left then one step right
            // per pass; from index 3 with count 2 it tries 2, then 4. Dead units are skipped, a
            // living unit out of range stops that side, and range is exclusive here.
            List<FightUnit> list = mCampFightUnitCamp[unit.Camp];
            bool left = true;
            bool right = true;
            int stride = 1;
            int unitIndex = list.IndexOf(unit);
            int listCount = list.Count;
            // 以unit所在位置为基准点,沿Y轴移动, 探测基准点左右两侧是否有目标单位
            while (count > 0 && listCount > 0)
            {
                int idx = unitIndex - stride;
                // 左侧探测
                if (left && idx >= 0)
                {
                    FightUnit u = list[idx];
                    if (!u.IsDead)
                    {
                        if (unit.GetF2FPerspectiveDistanceX(u) < range)
                        {
                            targetList.Add(u);
                            --count;
                        }
                        else
                        {
                            left = false;
                        }
                    }
                }
                else
                {
                    left = false;
                }
                // The right side is not probed once the left side has filled the request.
                if (count <= 0)
                {
                    break;
                }
                idx = unitIndex + stride;
                // 右侧探测
                if (right && idx < listCount)
                {
                    FightUnit u = list[idx];
                    if (!u.IsDead)
                    {
                        if (unit.GetF2FPerspectiveDistanceX(u) < range)
                        {
                            targetList.Add(u);
                            --count;
                        }
                        else
                        {
                            right = false;
                        }
                    }
                }
                else
                {
                    right = false;
                }
                ++stride;
                // 如果左右两侧均未探测到目标,则退出循环
                if (!right && !left)
                {
                    break;
                }
            }
        }
    }
    #endregion

    #region PVP专用相关

    /// <summary>
    /// False until the reveal message or the PVPDisplayEnmeyCache setter sets it; read for each new
    /// enemy in AddSpineUnitInScene and once in ChangeSceneState.
    /// </summary>
    private bool mPVPDisplayEnmey = false;

    private void PVPDisplayEnemyHandler(Notification handler)
    {
        // The flag is set first so units added later also start visible.
        mPVPDisplayEnmey = true;
        List<FightUnit> list;
        if (mCampFightUnitCamp.TryGetValue(EnumFightCamp.Enemy, out list))
        {
            for (int iDx = 0, count = list.Count; iDx < count; iDx++)
            {
                list[iDx].SetVisible(true);
            }
        }
    }
    #endregion
}
