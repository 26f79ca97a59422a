using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoMessage;
using SanXiao_Sand_Table;

public class TeachingModule : BaseObject
{
    /// <summary>
    /// Step that DoTeaching shows; CheckDoTeaching copies LineTeachingID into it, and Next moves it
    /// along mNextID, or to 0 when the step has no prototype.
    /// </summary>
    public int CurrentPid = 0;
    /// <summary>
    /// One-shot flag read by DeleyCheckDoTeaching: when true, the coroutine clears it and shows the
    /// current step instead of advancing first.
    /// </summary>
    public bool mIsNext = true;
	/// <summary>
	/// Set false when TeachingUI is shown; the idle notification schedules type 1 or 2 steps only
	/// while it is true.
	/// </summary>
	public bool TeachingUIIsClose = true;
    /// <summary>
    /// Selects how NextTeaching advances: 0 follows mNextID, 1 scans for the next step in the same
    /// group and small group, 2 scans within the same SS group, and 3 uses fixed jumps for steps 33
    /// to 38.
    /// </summary>
    private int mStartTeaching = 0;
    /// <summary>
    /// Steps recorded by DeleyCheckDoTeaching after an advance while mIsVictory is true: one whose
    /// panel is MTCheckpointUI and one whose button is ChallengeBtn; after a loss, NextTeaching
    /// returns to them in that order.
    /// </summary>
    private int mMtPointPid = 0;
    private int mMtPointChallengeBtnPid = 0;
    /// <summary>
    /// Set in turn by NextTeaching after a loss: the first makes the next advance go to
    /// mMtPointPid, and the second makes the one after go to mMtPointChallengeBtnPid.
    /// </summary>
    private bool mIsJumpLastPid = false;
    private bool mIsJumpLastChallengePid = false;
    /// <summary>
    /// Group ids cached from the current step's prototype whenever LineID is set to a non-zero id.
    /// </summary>
    private int teachingGroup;
    private int teachingSmallGroup;
    private int teachingSmallSGroup;
    /// <summary>
    /// Remembers that the player's tip toggle was on when tips were closed at steps 8, 15, 40 or
    /// 45, so NextTeaching reopens them after 15, 40 or 45.
    /// </summary>
    private bool mIsOpenTip = false;
    /// <summary>
    /// Copied from the GAMEOVER_DUNGEON content; false makes NextTeaching skip step 41 and start
    /// the jump-back sequence.
    /// </summary>
    private bool mIsVictory = true;
    /// <summary>
    /// Backing field of LineID; writing it directly, as InitLineID does, skips the server sync and
    /// group caching that the setter performs.
    /// </summary>
    private int LineTeachingID = 1;
    public List<int> UnlockTeachingIDList = new List<int>();

    public TeachingModule()
    {
        AutoRegisterToModuleManager = true;
        // These two are added in the constructor and the rest in OnLoad; OnRelease removes all
        // eight.
        AddNotification(Player.ON_LEVEL_UPDATE);
        AddNotification("complete_main_task");
    }

    public int LineID
    {
        get
        {
            return LineTeachingID;
        }
        set
        {
            // Every set, even to an unchanged value, is sent to the server through ReqTeachingID
            // before the prototype is read.
            LineTeachingID = value;
			ReqTeachingID(LineTeachingID);
			if(LineTeachingID != 0)
			{
				// Not null-checked, so a non-zero id must exist in the prototype table.
				TeachingPrototype currenProto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineTeachingID, true);
				teachingGroup = currenProto.mGroupID;
				teachingSmallGroup = currenProto.mGroupSmallID;
				teachingSmallSGroup = currenProto.mGroupSSID;
			}
            else
            {
                // Setting 0 also clears the player's saved step; non-zero ids are not written to
                // PlayerSelf here.
                PlayerSelf.Instance.mTeachingID = 0;
            }
        }
    }

    public bool RegistedUpdate { get; set; }

    protected override void OnLoad()
    {
        base.OnLoad();
        AddNotification("SANXIAO_PANEL_IDLE");
        AddNotification("SanXiaoPanel_INIT_COMPLETE");
        AddNotification("GAMEOVER_DUNGEON");
        AddNotification(LoginModule.LOGIN_COMPLETE);
        AddNotification("START_BATTLE_STEP_TWO");
        AddNotification("TEACHING_START");
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        RemoveNotification(Player.ON_LEVEL_UPDATE);
        RemoveNotification("complete_main_task");
        RemoveNotification("SANXIAO_PANEL_IDLE");
        RemoveNotification("SanXiaoPanel_INIT_COMPLETE");
        RemoveNotification("GAMEOVER_DUNGEON");
        RemoveNotification(LoginModule.LOGIN_COMPLETE);
        RemoveNotification("START_BATTLE_STEP_TWO");
        RemoveNotification("TEACHING_START");
    }

    public void Update(float time_ms)
    {

    }

    /// <summary>
    /// 跳转教学
    /// </summary>
    public void NextTeaching()
    {
        // 当教学是正在开始时， 点跳转教学按钮
        if (mStartTeaching == 1)
        {
            // Modes 1 and 2 read the current step from PlayerSelf.mTeachingID, while modes 3 and 0
            // read it from LineID; the scans walk the full prototype list using LineTeachingID as
            // the start index, and if no branch matches, LineID and the mode stay unchanged.
            List<PrototypeData> protoList = PrototypeManager.GetInstance().GetDataListByType<TeachingPrototype>();
            //当前教学ID
            TeachingPrototype currenProto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(PlayerSelf.Instance.mTeachingID, true);
            if (currenProto != null)
            {
                // 找到当前教学的下一个
                for (int i = LineTeachingID; i < protoList.Count; i++)
                {
                    TeachingPrototype teachingProto = protoList[i] as TeachingPrototype;
                    // 是否匹配敌方
                    if (currenProto.mPid == 12 || currenProto.mPid == 16 || currenProto.mPid == 20
                        || currenProto.mPid == 42 || currenProto.mPid == 46 || currenProto.mPid == 50)
                    {
                        LineID = currenProto.mNextID;
                        mStartTeaching = 0;
                        break;
                    }
                    else if(currenProto.mPid == 26 || currenProto.mPid == 27)
                    {
                        LineID = currenProto.mPid;
                        mStartTeaching = 0;
                        break;
                    }
                    else if (currenProto.mPid == 41)
                    {
                        LineID = 43;
                        mStartTeaching = 0;
                        break;
                    }
                    // 是否同一分组
                    if (currenProto.mGroupID == teachingProto.mGroupID
                        && currenProto.mGroupSmallID == teachingProto.mGroupSmallID)
                    {
                        // 是否最后一个教学
                        if (currenProto.mGroupSSID == teachingProto.mGroupSSID)
                        {
                            mStartTeaching = 0;
                            LineID = teachingProto.mPid;
                        }
                        else
                        {
                            LineID = teachingProto.mPid;
                            mStartTeaching = 2;
                        }
                        break;
                    }
                }
            }
        }// 上面的情况是同一分组内的跳转
        else if (mStartTeaching == 2)
        {
            List<PrototypeData> protoList = PrototypeManager.GetInstance().GetDataListByType<TeachingPrototype>();
            //当前教学ID
            TeachingPrototype currenProto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(PlayerSelf.Instance.mTeachingID, true);
            if (currenProto != null)
            {
                // 找到当前教学的下一个
                for (int i = LineTeachingID; i < protoList.Count; i++)
                {
                    TeachingPrototype teachingProto = protoList[i] as TeachingPrototype;
                    // 是否同一分组
                    if (currenProto.mGroupID == teachingProto.mGroupID
                        && currenProto.mGroupSmallID == teachingProto.mGroupSmallID
                        && currenProto.mGroupSSID == teachingProto.mGroupSSID)
                    {
                        LineID = teachingProto.mPid;
                        mStartTeaching = 0;
                        if (LineID == 33)
                        {
                            mStartTeaching = 3;
                        }
                        break;
                    }
                }
            }
        }
        else if (mStartTeaching == 3)
        {
            // Not null-checked; pids outside 33 to 38 leave both LineID and mode 3 unchanged,
            // while e.g. step 35 goes to 34 and step 37 to 36.
            TeachingPrototype currenProto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineID, true);
            if (currenProto.mPid == 33 || currenProto.mPid == 34 || currenProto.mPid == 35)
            {
                LineID = 34;
                mStartTeaching = 0;
            }
            else if (currenProto.mPid == 36 || currenProto.mPid == 37)
            {
                LineID = 36;
                mStartTeaching = 0;
            }
            else if (currenProto.mPid == 38)
            {
                LineID = 39;
                mStartTeaching = 0;
            }
        }
        else // 直接跳到当前教学的下一个教学
        {
            TeachingPrototype currenProto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineID, true);
            if (currenProto != null)
            {
                // For steps 18 and 14 tips are closed and then reopened; for 15, 40 and 45 they
                // are only reopened, and only when mIsOpenTip is set.
                if ((currenProto.mPid == 18 || currenProto.mPid == 14))
                {
                    SanXiaoTipsHelper.GetInstance().OpenTips(false);
                    SanXiaoTipsHelper.GetInstance().OpenTips(true);
                }
            }
            if (currenProto != null)
            {
                if ((currenProto.mPid == 15 || currenProto.mPid == 40 || currenProto.mPid == 45))
                {
                    if(mIsOpenTip)
                    {
                        SanXiaoTipsHelper.GetInstance().OpenTips(true);
                    }
                }
            }
            if (currenProto != null)
            {
                // A step with no prototype ends the tutorial by setting 0.
                LineID = currenProto.mNextID;
            }
            else
            {
                LineID = 0;
            }
            // After a loss, landing on 41 skips one more step along mNextID.
            if (LineID == 41 && mIsVictory == false)
            {
                currenProto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineID, true);
                LineID = currenProto.mNextID;
            }
            // Jump-back takes three advances: the advance after a loss sets mIsJumpLastPid below,
            // the next goes to mMtPointPid and sets the challenge flag, and the one after goes to
            // mMtPointChallengeBtnPid; the challenge check runs first so both jumps never happen
            // in one call.
            if(mIsJumpLastChallengePid)
            {
                LineID = mMtPointChallengeBtnPid;
                mIsJumpLastChallengePid = false;
            }
            if(mIsJumpLastPid)
            {
                LineID = mMtPointPid;
                mIsJumpLastPid = false;
                mIsJumpLastChallengePid = true;
            }
            // mIsVictory is reset here so one loss starts the sequence only once.
            if(mIsVictory == false)
            {
                mIsJumpLastPid = true;
                mIsVictory = true;
            }
        }
    }

    public void Next()
    {
        TeachingPrototype proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(CurrentPid, true);
        if (proto != null)
        {
            CurrentPid = proto.mNextID;
        }
        else
        {
            CurrentPid = 0;
        }
    }

    /// <summary>
    /// Shows the overlay for one step without changing LineID; CreateNameUI opens even without a
    /// scene object, while the other two overlays open only when GameObject.Find locates the object
    /// named by mUiOrPanelName, and nothing retries if it is absent.
    /// </summary>
    public void DoTeaching(int teachingId)
    {
        //打开指引ui
        TeachingPrototype proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(teachingId, true);
        if (proto == null)
        {
            return;
        }

        if (proto.mButtonName == "Button") //异步执行下一个教学
        {
            return;
        }

        if (proto.mTeachingUI == "TeachingUI" && proto.mUiOrPanelName == "CreateNameUI")
        {
            UIManager.ShowPage<CreateNameUI>(false);
        }
        else if (proto.mTeachingUI == "TeachingUnlockUI" && GameObject.Find(proto.mUiOrPanelName))
        {
            UIManager.ShowPage("TeachingUnlockUI", null, proto);
        }
        else if (proto.mTeachingUI == "TeachingUI" && GameObject.Find(proto.mUiOrPanelName))
        {
            UIManager.ShowPage("TeachingUI", null, proto);
            TeachingUIIsClose = false;
        }
    }

    /// <summary>
    /// 如果可跳转点击can not skip btn
    /// </summary>
    /// <returns> true跳转</returns>
    public bool CheckDoTeaching()
    {
        // Step 3 reports true without showing anything, and 0 reports false; otherwise CurrentPid
        // follows LineTeachingID and the step is shown.
        if (LineTeachingID == 3)
        {
            return true;
        }
        if (LineTeachingID == 0)
        {
            return false;
        }
        if (LineTeachingID != 0)
        {
            CurrentPid = LineTeachingID;
        }
        DoTeaching(CurrentPid);
        return true;
    }

    protected override void OnNotification(Notification notify)
    {
        base.OnNotification(notify);
        // Looked up once from LineTeachingID; branches below may replace it with the next or newly
        // advanced step.
        TeachingPrototype proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineTeachingID, true);
        if (notify.Name == "SanXiaoPanel_INIT_COMPLETE" || notify.Name == "GAMEOVER_DUNGEON")
        {
            if (notify.Name == "SanXiaoPanel_INIT_COMPLETE")
            {
                if (proto != null && proto.mPid != 49)
                {
                    // Step 49 is the one current step for which panel init schedules nothing.
                    Game.Instance.StartCoroutine(DeleyCheckDoTeaching());
                }
            }
            else if (notify.Name == "GAMEOVER_DUNGEON" && proto != null)
            {
                // Content must be a boxed bool; the cast throws otherwise.
                mIsVictory = (bool)notify.Content;
                Game.Instance.StartCoroutine(DeleyCheckDoTeaching());
            }
            if (proto != null && proto.mPid == 1)
            {
                SanXiaoTipsHelper.GetInstance().OpenTips(false);
            }
            else if (proto != null)
            {
                if((proto.mPid == 8 || proto.mPid == 15 || proto.mPid == 40 || proto.mPid == 45))
                {
                    int toggleVal = -1;
                    // Unity's GetInt returns 0 for a missing key, so tips are closed only when the
                    // stored toggle is exactly 1.
                    toggleVal = PlayerPrefs.GetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP);
                    if(toggleVal == 1)
                    {
                        mIsOpenTip = true;
                        SanXiaoTipsHelper.GetInstance().OpenTips(false);
                    }
                }
            }
            if (proto != null)
            {
                // Both init and game over hide the bottom buttons for the current step; pids below
                // 17 also hide the tip, speed and auto buttons.
                SetBottomBtnActive(proto.mPid, false);
            }
        }
        else if (notify.Name == "SANXIAO_PANEL_IDLE")
        {
            if (proto != null)
            {
                // Idle looks one step ahead: a type 1 or 2 next step is scheduled only while the
                // overlay is closed, and otherwise a next step of 12 just resets the tips.
                proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(proto.mNextID, true);
            }
            if (proto != null)
            {
                if ((proto.mType == 1 || proto.mType == 2) && TeachingUIIsClose)
                {
                    Game.Instance.StartCoroutine(DeleyCheckDoTeaching());
                }
                else if (proto != null && proto.mPid == 12)
                {
                    SanXiaoTipsHelper.GetInstance().OpenTips(false);
                    SanXiaoTipsHelper.GetInstance().OpenTips(true);
                }
            }
        }
        else if (notify.Name == LoginModule.LOGIN_COMPLETE)
        {
            if (LineTeachingID != 0)
            {
                // For 25 and 56, mIsNext makes the coroutine show the saved step itself instead of
                // advancing past it.
                if(LineTeachingID == 25 || LineTeachingID == 56)
                {
                    mIsNext = true;
                    Game.Instance.StartCoroutine(DeleyCheckDoTeaching());
                    return;
                }
                // Otherwise the decision uses the next step's prototype, or the current one when
                // mNextID is 0, and LineTeachingID must have a prototype here; only type 0 steps
                // schedule, and MTCheckpointUI steps only while mIsNext is set.
                if (proto.mNextID != 0)
                {
                    proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(proto.mNextID, true);
                }
                if (proto.mType == 0)
                {
                    if (proto.mUiOrPanelName == "MTCheckpointUI")
                    {
                        if (mIsNext)
                        {
                            Game.Instance.StartCoroutine(DeleyCheckDoTeaching());
                        }
                    }
                    else
                    {
                        Game.Instance.StartCoroutine(DeleyCheckDoTeaching());
                    }
                }
            }
        }
		else if (notify.Name == "START_BATTLE_STEP_TWO")
		{
			// At step 2 the advance happens right away, and mIsNext stops the next coroutine from
			// advancing a second time.
			if (proto != null && (proto.mPid == 2))
			{
				NextTeaching();
				mIsNext = true;
				proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineTeachingID, true);
			}

			// A step on SkillIconLayer waits three seconds before being scheduled.
			if (proto != null && proto.mUiOrPanelName == "SkillIconLayer")
			{
				Game.Instance.StartCoroutine(DeleyClickSkill());
			}
		}
        else if (notify.Name == "TEACHING_START")
        {
            if (LineTeachingID != 0)
            {
                Game.Instance.StartCoroutine(DeleyCheckDoTeaching());
            }
        }
    }

    /// <summary>
    /// Advances first unless mIsNext is set, then waits two end-of-frame yields before showing the
    /// step; the extra waits for steps 52, 56 and 64 and for ChallengeBtn steps are real-time, so
    /// Time.timeScale does not stretch them.
    /// </summary>
    public IEnumerator DeleyCheckDoTeaching()
    {
        if (mIsNext == false)
        {
            NextTeaching();
            //第一个挑战知识竞赛的教学，闯关之路点击block位置
            if (mIsVictory && LineTeachingID != 0)
            {
                TeachingPrototype proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineTeachingID, true);
                if (proto.mUiOrPanelName == "MTCheckpointUI")
                {
                    mMtPointPid = LineTeachingID;
                }
                else if (proto.mButtonName == "ChallengeBtn")
                {
                    mMtPointChallengeBtnPid = LineTeachingID;
                }
            }
        }
        else
        {
            mIsNext = false;
        }
        // Step 0 is no step: the tutorial is over (its last step passed, or a rename outside it).
        if (LineTeachingID == 0)
        {
            yield break;
        }
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        if (LineTeachingID == 52)
        {
            yield return new WaitForSecondsRealtime(0.7f);
        }
        else if (LineTeachingID == 56)
        {
            yield return new WaitForSecondsRealtime(0.55f);
        }
        else if (LineTeachingID == 64)
        {
            yield return new WaitForSecondsRealtime(0.5f);
        }

        TeachingPrototype Proto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineTeachingID, true);
        if (Proto != null && Proto.mButtonName == "ChallengeBtn")
        {
            yield return new WaitForSecondsRealtime(0.1f);
        }
        // The returned bool is discarded.
        CheckDoTeaching();
    }

    private IEnumerator DeleyClickSkill()
    {
        // Scaled WaitForSeconds, unlike the real-time waits in DeleyCheckDoTeaching, so a paused
        // timeScale delays it.
        yield return new WaitForSeconds(3f);

        Game.Instance.StartCoroutine(DeleyCheckDoTeaching());

    }

    public void InitLineID()
    {
        // Loads the saved step into the backing field without a server sync; SetLineID then moves
        // it to a resume point through the setter.
        LineTeachingID = PlayerSelf.Instance.mTeachingID;
        SetLineID();
    }

    //隐藏战斗界面下面的按钮
    public void SetBottomBtnActive(int pid, bool isShow)
    {
        // Only pids below 17 touch the tip, speed and auto buttons; the pause button is set for
        // every pid, and any missing child is skipped.
        if (pid < 17)
        {
            //提示按钮
            Transform tip = Utilities.GetChild<Transform>(UIRoot.Instance.fixedRoot, "ButtonTip");
            if (tip != null)
            {
                tip.gameObject.SetActive(isShow);
            }
            //倍速按钮
            Transform speed = Utilities.GetChild<Transform>(UIRoot.Instance.fixedRoot, "ButtonSpeed");
            if (speed != null)
            {
                speed.gameObject.SetActive(isShow);
            }
            //自动按钮
            Transform auto = Utilities.GetChild<Transform>(UIRoot.Instance.fixedRoot, "ButtonAuto");
            if (auto != null)
            {
                auto.gameObject.SetActive(isShow);
            }

        }

        //暂停按钮
        Transform pause = Utilities.GetChild<Transform>(UIRoot.Instance.fixedRoot, "ButtonPause");
        if (pause != null)
        {
            pause.gameObject.SetActive(isShow);
        }
    }

    private void SetLineID()
    {
        if(LineTeachingID == 0)
        {
            return;
        }
        //教学开始，恢复默认集结速度
        PlayerPrefs.SetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED, 1);
        List<PrototypeData> protoList = PrototypeManager.GetInstance().GetDataListByType<TeachingPrototype>();
        //当前教学ID
        TeachingPrototype currenProto = PrototypeManager.GetInstance().GetPrototype<TeachingPrototype>(LineTeachingID, true);
        // Ids above 4 with a prototype use a fixed resume map, e.g. saved 22 resumes at 25 in mode
        // 0 and saved 21 at 6 in mode 1; saved 4 goes to 5 with the mode unchanged, and any other
        // id, such as 3 or one without a prototype, restarts at 1.
        if (currenProto != null && LineTeachingID > 4)
        {
            switch (currenProto.mPid)
            {
                case 21:
                    LineID = 6;
                    mStartTeaching = 1;
                    break;
                case 22:
                case 23:
                case 24:
                    LineID = 25;
                    mStartTeaching = 0;
                    break;
                case 26:
                    LineID = 25;
                    mStartTeaching = 1;
                    break;
                case 27:
                    LineID = 25;
                    mStartTeaching = 1;
                    break;
                case 28:
                    LineID = 29;
                    mStartTeaching = 0;
                    break;
				case 52:
					LineID = 29;
					mStartTeaching = 1;
					break;
                case 53:
                case 54:
                case 55:
                    LineID = 56;
                    mStartTeaching = 0;
                    break;
				case 66:
					LineID = 68;
					mStartTeaching = 0;
					break;
                default:
                    // Default case: takes the first prototype in list order with the same group
                    // id; if it is the saved step, the mode becomes 0 and LineID is not set, so
                    // nothing is sent, otherwise the group restarts at that step in mode 1.
                    for (int i = 0; i < protoList.Count; i++)
                    {
                        TeachingPrototype teachingProto = protoList[i] as TeachingPrototype;
                        if (currenProto.mGroupID == teachingProto.mGroupID)
                        {
                            if (LineTeachingID == teachingProto.mPid)
                            {
                                mStartTeaching = 0;
                            }
                            else
                            {
                                LineID = teachingProto.mPid;

                                mStartTeaching = 1;
                            }
                            break;
                        }
                    }
                    break;
            }
        }
        else if(currenProto != null && LineTeachingID == 4)
        {
            LineID = 5;
        }
        else
        {
            LineID = 1;
        }
    }
	
	/// <summary>
	/// Sends the id and, when a list is given, appends the unlock ids to the request's UnlockId;
	/// the LineID setter passes only the id.
	/// </summary>
	public void ReqTeachingID(int groupId, List<int> unlockIds = null)
	{
		Req_CS_SynchroGuideIdCmd cmd = new Req_CS_SynchroGuideIdCmd();
		(cmd.data as Req_CS_SynchroGuideId).Id = groupId;
		if (unlockIds != null)
			(cmd.data as Req_CS_SynchroGuideId).UnlockId.AddRange(unlockIds);
		cmd.Send();
	}
}
