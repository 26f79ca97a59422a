/// <summary>
/// A pop-up page that hides other pages, built from its prefab.
/// </summary>
public class LockScreenUI : BaseUIWithCommonFunc
{
	public LockScreenUI()
		: base(UIType.PopUp, UIMode.HideOther, UICollider.None)
	{
		uiPath = "Prefab/UI/MainUI/LockScreenUI";
	}
}
