/*
 * Holds one combat unit's stats, HP, skills, buffs, effects and current target, and applies every
 * hit to it. Stats are loaded from server property entries, from a monster prototype or from
 * single-attribute updates, and SetCurrentHP clamps HP and raises SyncCurHPEvent. SufferDamage is
 * the central path: it filters control immunity and death, then applies dodge, defence, hurt
 * immunity and reflection, updates HP, raises BeHitHandler, and calls CheckDying, whose DyingEvent
 * the FightController turns into its Dead state. Buffs and passive skills remove themselves
 * through callbacks given here. The controller ticks mCD, the buffs and the hit flash.
 */
using System;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using PELROZO.LocalGame;
using PELROZO;
using GameFramework;
using Damage = PELROZO.Damage;

public class FightUnit : Unit
{
	/// <summary>
	/// These defaults hold only until SetProperty or SetCurrentHP loads real values.
	/// </summary>
	protected int mInitHp = 100;
	protected int mMaxHP = 100;
	protected int mCurrentHP = 100;
	protected int mAttackValue = 10;
	/// <summary>
	/// The attack speed is copied into mCD by IntoCDState and counted down in milliseconds, so it
	/// acts as the cooldown length between attacks.
	/// </summary>
	protected int mAttackSpeed = 1000;
    protected int mAttackRange = 500;
	protected int mCrit = 500;
	protected int mDodge = 500;
    protected int mPhysicDefence = 8;
	protected int mMoveSpeed = 800;

	public bool mIsCalling;
	
	public FightUnit()
		: base()
	{
        // Overrides the 1000 default, so a unit whose stats were never loaded has a 1 ms cooldown.
        mAttackSpeed = 1;
        mPassiveSkillList = new List<PELROZO.NewBuffSystem.PassiveSkill>();
        mMyBuffList = new List<PELROZO.NewBuffSystem.MyGameBuff>();
        mTargetList = new List<FightUnit>();
        mBuffEffectDic = new Dictionary<int, GameObject>();
        // New units start able to attack, with no cooldown pending.
        mCanAttack = true;
	}

	//生命上限
	public int MaxHP
	{
		get { return mMaxHP; }
	}

	//当前生命值
	public int CurrentHP
	{
		get { return mCurrentHP; }
	}

	public bool IsDead
	{
		// HP at or below zero counts as dead, which makes SufferDamage ignore every later hit.
		get { return mCurrentHP <= 0; }
	}

	public int InitHp
	{
		// Changed only by an initialising HP set, never by damage or healing.
		get { return mInitHp; }
	}

	public int MoveSpeed
	{
		get { return mMoveSpeed; }
	}

	//攻击距离
	public int AttackRange
	{
		get { return mAttackRange; }
	}

	//暴击
	public int Crit
	{
		get { return mCrit; }
	}

	public void SetMoveSpeed(int speed)
	{
		mMoveSpeed = speed;
	}


	//攻击速度
	public int AttackSpeed
	{
		get { return mAttackSpeed; }
		set { mAttackSpeed = value; }
	}

	private EnumFightCamp mCamp;

	public EnumFightCamp Camp
	{
		get { return mCamp; }
		set
		{
			mCamp = value;
		}
	}

	private ECareerTypeID mCarrer;

	public ECareerTypeID Carrer
	{
		get { return mCarrer; }
		set { mCarrer = value; }
	}

	private EQualityLevel mQualityLevel;

	public EQualityLevel QualityLevel
	{
		get { return mQualityLevel; }
		set
		{
			mQualityLevel = value;
			// Setting the quality also reskins the model and rescales it from SCALE_Q indexed by
			// the level, so mModel must already exist.
			mModel.ChangeSkin((int)mQualityLevel);
			mModel.LocalScale = Vector3.one * SpineUnitStaticValue.SCALE_Q[(int)mQualityLevel];
		}
	}

	long mInitBattlePower;
	long mCurBattlerPower;

	/// <summary>
	/// 战力
	/// </summary>
	public long InitBattlePower
	{
		get { return mInitBattlePower; }
		set
		{
			// Setting the initial power resets the current power to the same value.
			mInitBattlePower = value;
			mCurBattlerPower = value;
		}
	}

	public long CurBattlePower
	{
		get { return mCurBattlerPower ; }
		set{
            mCurBattlerPower = value;
		}
	}
	
	int mHitBackSpeed = 0;
	public int HitBackSpeed
	{
		get { return mHitBackSpeed; }
		set {
			mHitBackSpeed = value;
			// Negative speeds are clamped to 0.
			if (mHitBackSpeed < 0)
			{
				mHitBackSpeed = 0;
			}
		}
	}

	int mHitFlySpeed = 0;
	public int HitFlySpeed
	{
		get { return mHitFlySpeed; }
		set { mHitFlySpeed = value; }
	}

	bool mIsHitBack = false;
	public bool IsHitBack
	{
		get { return mIsHitBack; }
	}

	int mPetrifiedOrFrozen_scaler = 0;
	bool mIsPetrifiedOrFrozen = false;
	public bool IsPetrifiedOrFrozen 
	{
		get { return mIsPetrifiedOrFrozen; }
	}

	bool mIsReflectHurt = false;
	PELROZO.NewBuffSystem.BuffResultReflectHurt mReflectHurtBuff;
	public PELROZO.NewBuffSystem.BuffResultReflectHurt ReflectHurtBuff
	{
		set 
		{
			mReflectHurtBuff = value;
			// The flag follows the buff, so assigning null turns reflection off.
			if (value != null)
			{
				mIsReflectHurt = true;
			}
			else
			{
				mIsReflectHurt = false;
			}
		}
	}

	int mHurtImmuneLevel = 0;
	public int HurtImmuneLevel
	{
		get { return mHurtImmuneLevel; }
		set { 
			// The level only rises, except that 0 clears it: 30 then 20 keeps 30, while 0 resets
			// it so that a later 20 is taken.
			if (value > mHurtImmuneLevel || value == 0)
			{
				mHurtImmuneLevel = value;
			}
		}
	}

	bool mIsControlImmuneLevel = false;
	public bool ControlImmune
	{
		get { return mIsControlImmuneLevel; }
		set { mIsControlImmuneLevel = value; }
	}

	/// <summary>
	/// Raised by one per landed common hit up to 10, and lowered by FightController once every 0.08
	/// s.
	/// </summary>
	int mBeHitCounter;
	public int BeHitCounter
	{
		get { return mBeHitCounter; }
		set { mBeHitCounter = value; }
	}

	public Skill AttackSkill
	{
		get { return mAttackSkill; }
	}
	Skill mAttackSkill = null;

	public Skill ActiveSkill
	{
		get { return mActiveSkill; }
	}
	Skill mActiveSkill = null;

	List<PELROZO.NewBuffSystem.PassiveSkill> mPassiveSkillList;

	public List<PELROZO.NewBuffSystem.PassiveSkill> PassiveSkillList
	{
		get { return mPassiveSkillList; }
    }

    List<PELROZO.NewBuffSystem.MyGameBuff> mMyBuffList;
    public List<PELROZO.NewBuffSystem.MyGameBuff> MyBuffList
    {
        get { return mMyBuffList; }
    }

    /// <summary>
    /// SetAttackTarget keeps this to a single entry, which GetFristAttackTarget reads.
    /// </summary>
    public List<FightUnit> mTargetList;
	/// <summary>
	/// Milliseconds of cooldown left; mCanAttack stays false until FightController counts it down
	/// to 0.
	/// </summary>
	public int mCD;
	public bool mCanAttack;
	/// <summary>
	/// One effect object per buff effect ID, however many buffs use that ID.
	/// </summary>
	Dictionary<int, GameObject> mBuffEffectDic;

	bool mIsOpenActiveSkill = false;
	public bool IsOpenActiveSkill
	{
		get { return mIsOpenActiveSkill; }
		set { mIsOpenActiveSkill = value; }
	}

	bool mIsBeHitBling = false;
	public bool IsBeHitBling
	{
		get { return mIsBeHitBling; }
	}

	float mBeHitTimer = 0.0f;
	public float BeHitBlingValue_dt
	{
		set 
		{
			// Fed deltaTime every tick while flashing. Green and blue rise from 0 to 0.5 over
			// BE_HIT_BLING_OUT_TIME, so at half that time both are 0.25; once the time is reached
			// the model turns back to white and the flash ends.
			mBeHitTimer += value;
			if (mBeHitTimer >= SanXiaoSceneConstant.BE_HIT_BLING_OUT_TIME)
			{
				mBeHitTimer = 0.0f;
				mModel.SetColor(Color.white);
				mIsBeHitBling = false;
			}
			else
			{
				Color color = SanXiaoSceneConstant.BE_HIT_COLOR;
				float greenBlue = mBeHitTimer/SanXiaoSceneConstant.BE_HIT_BLING_OUT_TIME*0.5f;
				color.g = greenBlue;
				color.b = greenBlue;
				mModel.SetColor(color);
			}
		}
	}

    bool mHadHpBar;
    /// <summary>
    /// While false, the first hit that leaves HP below max posts REGISTER_HP_BAR from SufferDamage.
    /// </summary>
    public bool HasHpBar
    {
        get { return mHadHpBar; }
        set { mHadHpBar = value; }
    }

    int mDeadEffectAudioID;
    public int DeadEffectAudioID
    {
        set { mDeadEffectAudioID = value; }
    }

    #region 事件

    /// <summary>
    /// 被攻击事件
    /// </summary>
    public Action<FightUnit, Damage> BeHitHandler;
    public Action<FightUnit, int> SyncCurHPEvent;
    public Action<FightUnit> DyingEvent;

    public Action<FightUnit> AttackBeginEvent;
    public Action DodgeEvent;
    public Action ViolentAttackEvent;
    public Action KillAnEnemyEvent;

    #endregion

    #region Unit重载

    override protected void OnLoadFinish(System.Object obj, UnityEngine.Object prefabObj)
    {
        base.OnLoadFinish(obj, prefabObj);
    }

    public override void Release()
    {
        if (mModel != null && mModel.gameObject != null)
        {
            GameObject.Destroy(mModel.gameObject);
        }
        // Zeroing HP makes IsDead true, so SufferDamage ignores any later damage to a released
        // unit.
        mCurrentHP = 0;
        mPassiveSkillList.Clear();
        mMyBuffList.Clear();
        mTargetList.Clear();
        mBuffEffectDic.Clear();
        BeHitHandler = null;
        base.Release();
    }
    #endregion

    public void InitSkill(List<int> skillIDs)
    {
        // mActiveSkill is not cleared here; it is replaced only when the list contains an active
        // entry.
        mAttackSkill = null;
		mPassiveSkillList.Clear();
        mMyBuffList.Clear();
        for (int i = 0, max = skillIDs.Count; i < max; i++)
        {
			SkillUpgradePrototype skillProto = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(skillIDs[i]);
            // IDs without a prototype are skipped, and a later attack or active entry overwrites
            // an earlier one.
            if(skillProto != null)
            {
                if(skillProto.mType == (int)EnumSkillType.attack)
                {
					mAttackSkill = SkillFactory.CreateSkill(skillProto, Controller as FightController) as Skill;
                }
                else if (skillProto.mType == (int)EnumSkillType.active)
                {
					mActiveSkill = SkillFactory.CreateSkill(skillProto, Controller as FightController) as Skill;
                }
                else if (skillProto.mType == (int)EnumSkillType.passive_2)
                {
                    // RemovePassiveSkill is handed over as the skill's removal callback.
                    PELROZO.NewBuffSystem.PassiveSkill passiveSkill = SkillFactory.CreatePassiveSkill(skillProto, this, RemovePassiveSkill);
                    mPassiveSkillList.Add(passiveSkill);
                }
            }
        }
    }

    public void AddBuff(PELROZO.NewBuffSystem.MyGameBuff buff)
    {
        for (int i = 0, max = mMyBuffList.Count; i < max; i++)
        {
            // Only the first matching buff is checked: either it is closed and the new buff is
            // added, or the new buff is cleared and dropped.
            if (mMyBuffList[i].IsSame(buff))
            {
                if (mMyBuffList[i].CanReplace(buff))
                {
                    mMyBuffList[i].CloseBuff();
                    break;
                }
                else
                {
                    buff.Clear();
                    return;
                }
            }
        }
        mMyBuffList.Add(buff);
        // The finish callback is set before PlayBuff, so a buff that ends is taken out through
        // RemoveBuff.
        buff.FinishEvent = RemoveBuff;
        buff.PlayBuff();
        if (buff.BuffConfig.mIsDisplay)
        {
            AddBuffEffect(buff.BuffConfig);
        }
    }

    private void RemoveBuff(PELROZO.NewBuffSystem.MyGameBuff buff)
    {
        // A second finish call for a buff that is already removed does nothing.
        if (mMyBuffList.Contains(buff))
        {
            RemoveBuffEffect(buff.BuffConfig);

            mMyBuffList.Remove(buff);
            buff.RemoveEvent(RemoveBuff);
            buff.Clear();
        }
    }

    private void AddBuffEffect(BuffConfigPrototype buffConfig)
    {
        int id = buffConfig.mBuffEffectID;
        if (!mBuffEffectDic.ContainsKey(id))
        {
            EffectPrefabPrototype configEffect = PrototypeManager.GetInstance().GetPrototype<EffectPrefabPrototype>(id);
            string prefabPath = "Prefab/" + configEffect.mPrefab;
            GameObject buffEffect = GameObjectManager.Instance.InstantiatePrefabSync(prefabPath);
            // Naming the object after its prefab path lets the remove and clear methods pass that
            // path back to ReleaseGameObject.
            buffEffect.name = prefabPath;
            // Parented under the BuffRoot child with identity scale and position, so the effect
            // follows the model.
            buffEffect.transform.parent = BuffRoot;
            buffEffect.transform.localScale = Vector3.one;
            buffEffect.transform.localPosition = Vector3.zero;

            mBuffEffectDic.Add(id, buffEffect);
        }
    }

    private void RemoveBuffEffect(BuffConfigPrototype buffConfig)
    {
        int id = buffConfig.mBuffEffectID;
        if (mBuffEffectDic.ContainsKey(id))
        {
            GameObjectManager.Instance.ReleaseGameObject(mBuffEffectDic[id].name, mBuffEffectDic[id]);
            mBuffEffectDic.Remove(id);
        }
    }

    private void ClearAllBuffEffect()
    {
        foreach (KeyValuePair<int, GameObject> kv in mBuffEffectDic)
        {
            GameObjectManager.Instance.ReleaseGameObject(kv.Value.name, kv.Value);
        }

        mBuffEffectDic.Clear();
    }

    private void RemovePassiveSkill(PELROZO.NewBuffSystem.PassiveSkill skill)
    {
        if (mPassiveSkillList.Contains(skill))
        {
            mPassiveSkillList.Remove(skill);
            skill.Clear();
        }
    }

	public void IntoCDState()
	{
        // Locks attacking and loads the cooldown: an attack speed of 1200 gives 1.2 s before
        // FightController unlocks it.
        mCanAttack = false;
        mCD = mAttackSpeed;
    }

	public void SetProperty(Google.Protobuf.Collections.RepeatedField<PropertyEntry> propertyList)
	{
		// A null list is ignored and unknown attribute types are skipped; an Hp entry sets
		// current, max and initial HP all at once.
		if (propertyList == null)
		{
			return;
		}
        for (int i = 0, max = propertyList.Count; i < max; i++)
		{
            PropertyEntry entry = propertyList[i];
			EnumBattleAttributesType type = (EnumBattleAttributesType)entry.Type;
			int value = entry.Value;
			switch (type) {
			case EnumBattleAttributesType.Hp:
				//设置当前最大生命值（初始）
				SetCurrentHP(value, true);
				break;
			case EnumBattleAttributesType.Attack:
				mAttackValue = value;
				break;
			case EnumBattleAttributesType.PhysicalDefence:
                mPhysicDefence = value;
				break;
			case EnumBattleAttributesType.Crit:
				mCrit = value;
				break;
			case EnumBattleAttributesType.Dodge:
				mDodge = value;
				break;
			case EnumBattleAttributesType.AttackSpeed:
				mAttackSpeed = value;
				break;
			case EnumBattleAttributesType.AttackDistance:
				mAttackRange = value;
				break;
			case EnumBattleAttributesType.MoveSpeed:
				mMoveSpeed = value;
				break;
			default:
				break;
			}  
		}

	}

	public void SetProperty(EnumBattleAttributesType type, int value, bool isInit = false)
	{
		switch (type) {
		case EnumBattleAttributesType.Hp:
			//设置当前最大生命值（初始）
			if (isInit)
			{
				SetCurrentHP(value, isInit);
			}
			else
			{
				// A non-initial max HP change keeps the HP ratio: 50/100 with a new max of 200
				// gives 100, and 33/100 with a max of 50 truncates 16.5 to 16. No SyncCurHPEvent
				// is raised and mInitHp stays as it was.
				float percent = (float)mCurrentHP/(float)mMaxHP;
				mMaxHP = value;
				mCurrentHP = (int)(mMaxHP * percent);

			}
			break;
		case EnumBattleAttributesType.Attack:
			mAttackValue = value;
			break;
		case EnumBattleAttributesType.PhysicalDefence:
            mPhysicDefence = value;
			break;
		case EnumBattleAttributesType.Crit:
			mCrit = value;
			break;
		case EnumBattleAttributesType.Dodge:
			mDodge = value;
			break;
		case EnumBattleAttributesType.AttackSpeed:
			mAttackSpeed = value;
			break;
		case EnumBattleAttributesType.AttackDistance:
			mAttackRange = value;
			break;
		case EnumBattleAttributesType.MoveSpeed:
			mMoveSpeed = value;
			break;
		default:
			break;
		}
	}

    public void SetProperty(MonsterPrototype prototye)
    {
        // Loads all eight monster stats at once, with HP treated as an initialising set.
        SetCurrentHP(prototye.mHp, true);
        mAttackValue = prototye.mAttack;
        mPhysicDefence = prototye.mDefence;
        mCrit = prototye.mCrit;
        mDodge = prototye.mDodge;
        mAttackSpeed = prototye.mAttackSpeed;
        mAttackRange = prototye.mAttackDistance;
        mMoveSpeed = prototye.mMoveSpeed;
    }

	public int GetProperty(EnumBattleAttributesType type)
	{
		// Unknown types return 0, and Hp returns the maximum HP, not the current one.
		int value = 0;
		switch (type) {
		case EnumBattleAttributesType.Hp:
			value = mMaxHP;
			break;
		case EnumBattleAttributesType.Attack:
			value = mAttackValue;
			break;
		case EnumBattleAttributesType.PhysicalDefence:
            value = mPhysicDefence;
			break;
		case EnumBattleAttributesType.Crit:
			value = mCrit;
			break;
		case EnumBattleAttributesType.Dodge:
			value = mDodge;
			break;
		case EnumBattleAttributesType.AttackSpeed:
			value = mAttackSpeed;
			break;
		case EnumBattleAttributesType.AttackDistance:
			value = mAttackRange;
			break;
		case EnumBattleAttributesType.MoveSpeed:
			value = mMoveSpeed;
			break;
		default:
			break;
		}
		return value;

	}
	private void BeHitBling()
	{
        Color color = SanXiaoSceneConstant.BE_HIT_COLOR;

        // Restarts the flash timer at full BE_HIT_COLOR; FightController's SyncUpdate then fades
        // it out through BeHitBlingValue_dt.
        mIsBeHitBling = true;
        mBeHitTimer = 0.0f;

		this.Model.SetColor(color);
	}

    public void SetCurrentHP(int value, bool bInit = false)
    {
		if (bInit)
		{
			// An initialising set raises no SyncCurHPEvent, and a value of zero or below is logged
			// but still stored.
			mInitHp = mMaxHP = mCurrentHP = value;
			//设置当前生命值为0为错误
            if (value <= 0)
            {
				GameDebug.LogError("初始化血量值错误");
            }
		}
		else
		{
			// The equality test runs before clamping. With a max of 100, -20 is stored as 0 and
			// the event receives the clamped 0; an unchanged value raises nothing.
			if (mCurrentHP != value)
			{
				value = Mathf.Clamp(value, 0, mMaxHP);
				mCurrentHP = value;
				if (SyncCurHPEvent != null)
					SyncCurHPEvent(this, value);
			}
		}
    }

    public bool CheckDying()
    {
        //死亡
        if (mCurrentHP > 0)
        {
            return false;
        }
        ClearAllBuffEffect();
        //死亡不再接受攻击事件
        BeHitHandler = null;
        //状态控制
        mCurrentHP = 0;
        if(DyingEvent != null)
        {
            DyingEvent(this);
        }
        return true;
    }

    public void SufferDamage(Damage damage)
	{
        // Control immunity blocks only knockback and freeze; every other damage type gets through.
        if ((damage.Type == Damage.EDamageType.hitBack || damage.Type == Damage.EDamageType.PetrifiedOrFrozen)
            && mIsControlImmuneLevel)
        {
            return;
        }
        if (IsDead)
        {
            return;
        }
        // hitBack, PetrifiedOrFrozen and unknown types leave this at the current HP, so the
        // SetCurrentHP call after the switch changes nothing for them.
        int currentHp = mCurrentHP;
        switch (damage.Type)
        {
            case Damage.EDamageType.hitBack:
				// Knockback starts only when the unit is not already in HitBack; the damage's
				// distance becomes the fly speed and its height the back speed.
				if ((Controller as FightController).CurrStateType != EnumUnitStateType.HitBack)
				{
					mHitFlySpeed = damage.mDistance;
					mHitBackSpeed = damage.mHeight;
					(Controller as FightController).ChangeState(EnumUnitStateType.HitBack);
				}
                break;

            case Damage.EDamageType.PetrifiedOrFrozen:
                PetrifiedOrFrozen(true);
                break;

            case Damage.EDamageType.ReflectHurt:
				{
				if (IsDead)
				{
					return;
				}
				// Reflected damage skips dodge, defence and immunity. Overkill is trimmed to the
				// remaining HP, so the reported amount matches the HP lost.
				currentHp = mCurrentHP - damage.mDamageValue;
					if (currentHp < 0)
					{
						damage.mDamageValue = mCurrentHP;
						currentHp = 0;
					}
					SetCurrentHP(currentHp);
				}
                break;

            case Damage.EDamageType.common:
				{
					if (IsDead)
					{
						return;
					}
					// Rand(9999) is compared against dodge, which is in hundredths of a percent as
					// crit is (the 500 field default is 5%).
					ulong randValue = 0;
					// PVP battles roll from their own random stream, separate from other battles.
					if (BattleHelper.GetInstance().mBattleInfo.BattleType == BattleTypeEnum.Pvp)
					{
						randValue = SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Battle).Rand(9999);
 					}
					else
					{
						randValue = SuperRandom.GetInstance(SuperRandom.ERandomType.Battle).Rand(9999);
					}

					// A roll at or below mDodge is a dodge: with 500, any roll of 500 or less
					// misses, and the method returns before HP, BeHitHandler or the death check.
					if (mDodge >= (int)randValue)
					{
						if (DodgeEvent != null)
						{
							DodgeEvent();
						}
						return;
					}
					// Defence is applied through BattleStaticValue before the immunity percentage.
					int damageValue = BattleStaticValue.DamageValue(damage.mDamageValue, mPhysicDefence);
					if (damageValue > 0 && mHurtImmuneLevel > 0)
					{
						// The immunity level works as a percentage: 100 blocks the hit fully, and
						// level 30 turns 200 into 200 - 60 = 140. Levels above 100 leave the
						// damage unchanged.
						if (mHurtImmuneLevel == 100)
						{
							damageValue = 0;
						}
						else if (mHurtImmuneLevel < 100)
						{
							damageValue = damageValue - (int)(damageValue * mHurtImmuneLevel * 0.01f);
						}
					}
					damage.mDamageValue = damageValue;
					currentHp = mCurrentHP - damageValue;
					if (currentHp < 0)
					{
						// Overkill is reported as the HP actually lost: 140 damage against 50 HP
						// reports 50.
						damage.mDamageValue = mCurrentHP;
						currentHp = 0;
					}
					if (damageValue > 0)
					{
						// Reflection happens only when damage landed and the attacker is still
						// alive, and it goes through the attacker's own SufferDamage.
						if (mIsReflectHurt && mReflectHurtBuff != null && damage.mAttacker != null && !damage.mAttacker.IsDead)
						{
							Damage reflectDamage = mReflectHurtBuff.GetDamage(damage);
							damage.mAttacker.SufferDamage(reflectDamage);
						}
						BeHitBling();
						// The counter is capped at 10 hits.
						if (mBeHitCounter < 10)
						{
							mBeHitCounter++;
						}

						if (damage.mBeHitEffectID != 0)
						{
							MessageController.Instance.SendNotification(GameUI.BEHIT_EFFECT_SHOW, this, damage.mBeHitEffectID);
						}
                        AudioManager.Instance.PlayUIAudio(damage.mBeHitaudioID, true);
                    }
				}
                break;

            case Damage.EDamageType.bomb:
            case Damage.EDamageType.poison:
                // Bomb and poison skip dodge, defence and immunity.
                currentHp = mCurrentHP - damage.mDamageValue;
                // Same overkill trim as for the other damage types, with no hit flash, counter or
                // effect.
                if (currentHp < 0)
                {
                    damage.mDamageValue = mCurrentHP;
                    currentHp = 0;
                }
                break;

            case Damage.EDamageType.cure:
				{
					if (IsDead)
					{
						return;
					}
					// Healing caps at max HP and reports the amount actually healed: 90/100 healed
					// by 30 reports 10. A nonzero heal also reaches BeHitHandler.
					currentHp = mCurrentHP + damage.mDamageValue;
					if (currentHp > mMaxHP)
					{
						damage.mDamageValue = mMaxHP - mCurrentHP;
						currentHp = mMaxHP;
					}
				}
                break;
            default:
                break;
        }
        SetCurrentHP(currentHp);

        // Zero reported amounts are not passed on, for example a hit fully blocked by 100
        // immunity.
        if (damage.mDamageValue != 0 && BeHitHandler != null)
        {
            BeHitHandler(this, damage);
		}

        // The death check runs after the handler, so listeners see the killing hit before
        // DyingEvent; the attacker then gets KillAnEnemyEvent.
        if (CheckDying())
        {
            AudioManager.Instance.PlayUIAudio(mDeadEffectAudioID, true);
            if (damage.mAttacker != null)
            {
                damage.mAttacker.KillAnEnemy();
            }
        }
        else
        {
            // Asks once for an HP bar when a surviving unit first drops below max HP.
            if (!HasHpBar && mCurrentHP < mMaxHP)
            {
                MessageController.Instance.SendNotification(GameUI.REGISTER_HP_BAR, this, this);
            }
        }
	}

    public void SetAttackTarget(FightUnit target)
    {
        mTargetList.Clear();
        mTargetList.Add(target);
    }

    public FightUnit GetFristAttackTarget()
    {
        // Returns null when there is no target, when it is dead, or when its transform is null.
        if (mTargetList.Count > 0 && !mTargetList[0].IsDead && mTargetList[0].transform != null)
        {
            return mTargetList[0];
        }
        return null;
    }

    public void ClearAllTarget()
    {
        mTargetList.Clear();
    }

    public void PetrifiedOrFrozen(bool value)
    {
        if (value)
        {
            // Freezes nest by count. Only the first one pauses animation and drops targets, so two
            // freezes need two releases; reaching zero resumes, stops the animation and switches
            // to Run.
            if (mPetrifiedOrFrozen_scaler == 0)
            {
                PauseAnimation();
                ClearAllTarget();
            }
            mPetrifiedOrFrozen_scaler++;
            mIsPetrifiedOrFrozen = true;
        }
        else
        {
            mPetrifiedOrFrozen_scaler--;
        }

        if (mPetrifiedOrFrozen_scaler == 0)
        {
            mIsPetrifiedOrFrozen = false;

            ContinueAnimation();
            StopAnimation();
            (mController as FightController).ChangeState(EnumUnitStateType.Run);
        }
    }

    Vector3 mInitPos;
    public void SetInitPosition(Vector3 pos)
    {
        // Kept for BackInitPosition, which moves the model back here and puts the controller in
        // Idle.
        mInitPos = pos;
        Model.transform.localPosition = pos;
    }

	public Vector3 GetInitPosition()
	{
		return mInitPos;
	}

    public void BackInitPosition()
    {
        Model.transform.localPosition = mInitPos;
        (mController as FightController).ChangeState(EnumUnitStateType.Idle);
		
    }

    private void KillAnEnemy()
    {
        if (KillAnEnemyEvent != null)
        {
            KillAnEnemyEvent();
        }
    }

    public FightUnit AttackLockTarget;
    public bool IsBoss { get; set; }
    public Action<bool> ChangeVisibleEvent;
    PELROZO.NewBuffSystem.PassiveSkill mBulletBuff;

    public BattleModule GetModule
    {
        get { return ModuleManager.Instance.GetModule<BattleModule>(); }
    }

    public CardPrototype CardStaticData
    {
        // Looked up by mProtoID on every access, and TombstonePrefabPath reads it again.
        get { return PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mProtoID, false); }
    }

    public string TombstonePrefabPath
    {
        get { return "Prefab/BattleScene/" + CardStaticData.mTombstone; }
    }

    public Vector3 Position
    {
        get { return TwoD_Position; }
        set { TwoD_Position = value; }
    }

    /// <summary>
    /// X with the depth skew of the spawn position (z * JOIN_SCENE_Z_X_OFFSET) taken out, so units
    /// at different depths compare face to face.
    /// </summary>
    public float Perspective_X
    {
        get { return TwoD_Position.x - TwoD_Position.z * SanXiaoSceneConstant.JOIN_SCENE_Z_X_OFFSET; }
    }

    public float GetF2FPerspectiveDistanceX(FightUnit other)
    {
        return Mathf.Abs(Perspective_X - other.Perspective_X);
    }

    // Points on the model: its child of that name.
    public Vector3 FlyBloodPosition { get { return ModelPoint("FlyBloodPoint"); } }
    public Vector3 BeHitPosition { get { return ModelPoint("BeHitPoint"); } }
    public Vector3 BulletBindPoint { get { return ModelPoint("BulletBindPoint"); } }

    public Transform BuffRoot { get { return transform.Find("BuffRoot"); } }

    Vector3 ModelPoint(string name)
    {
        // Reads the world position of the named child; if the child is missing, Find returns null
        // and this throws.
        return transform.Find(name).position;
    }

    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);
        if (ChangeVisibleEvent != null)
        {
            ChangeVisibleEvent(visible);
        }
    }

    /// <summary>
    /// A bullet buff that fired is kept until this unit's next bullet hits, which plays it on its target.
    /// </summary>
    public void AddBulletBuffCache(PELROZO.NewBuffSystem.PassiveSkill buff)
    {
        mBulletBuff = buff;
    }

    public PELROZO.NewBuffSystem.PassiveSkill GetBulletBuff()
    {
        // Hands the cached bullet buff out once and clears it, so a second call returns null until
        // AddBulletBuffCache runs again.
        PELROZO.NewBuffSystem.PassiveSkill buff = mBulletBuff;
        mBulletBuff = null;
        return buff;
    }
}
