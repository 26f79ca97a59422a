/*
 * Keeps an HP slider bound to one FightUnit. InitHPBar colors the fill by camp and subscribes to
 * the unit's HP sync event, Update follows the unit on screen each frame, and Reset unsubscribes
 * and hands the object back to GameObjectManager once the unit dies or is gone.
 */
using UnityEngine;
using UnityEngine.UI;

public class HpBar: MonoBehaviour
{
	private Slider mHpSlider;
	private FightUnit mTarget;
	/// <summary>
	/// Update does nothing while this is false.
	/// </summary>
	private bool mHasTarget = false;

	private Image mFillImg;

	void Awake()
	{
		mHpSlider = GetComponent<Slider>();
		mFillImg = mHpSlider.fillRect.GetComponent<Image>();
	}

	// Update is called once per frame
	void Update()
	{
		if (!mHasTarget)
			return;
		if (mTarget != null)
		{
            if (!mTarget.IsDead)
            {
                this.transform.position = GameUI.WorldToScreenPoint(mTarget.FlyBloodPosition);
            }
            else
            {
                Reset();
            }
		}
		else
		{
			Reset();
		}
	}

	private void UpdateSlider()
	{
		// The cast avoids integer division: 30 of 120 gives 0.25 rather than 0.
		float value = mTarget.CurrentHP / (float)mTarget.MaxHP;
		mHpSlider.value = value;

		// show hp bar when hurt
		if (value < 1 && !gameObject.activeSelf)
			gameObject.SetActive(true);
	}

	public void InitHPBar(FightUnit fightUnit)
	{
		mHpSlider = GetComponent<Slider>();

		if (mFillImg == null)
		{
			mFillImg = mHpSlider.fillRect.GetComponent<Image>();
		}

		if (fightUnit.Camp == global::Camp.self)
		{
			mFillImg.sprite = ResourcesManager.LoadUISprite("SanXiao/battle_hp_bar_self");
		}
		else
		{
			mFillImg.sprite = ResourcesManager.LoadUISprite("SanXiao/battle_hp_bar_enemy");
		}

		mHasTarget = true;
		mTarget = fightUnit;

		// Removed again in Reset, so the unit stops calling into a released bar.
		mTarget.SyncCurHPEvent += HpHandler;
		// 记录绑定的view对象
		mTarget.HasHpBar = true;

        UpdateSlider();
	}

	public void Reset()
	{
		mHasTarget = false;
		// Update can call Reset with a null target, so the target is only touched when present.
		if (mTarget != null)
		{
			mTarget.SyncCurHPEvent -= HpHandler;
			mTarget.HasHpBar = false;
		}
		mTarget = null;
		this.gameObject.SetActive(false);
        // Released under the object's name, which CreateHPBar set to the prefab path.
        GameObjectManager.Instance.ReleaseGameObject(name, gameObject);
	}

	private void HpHandler(FightUnit unit, int curHP)
	{
		UpdateSlider();
	}
}
