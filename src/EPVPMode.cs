/// <summary>
/// 决斗模式类型
/// </summary>
public enum EPVPMode
{
	/// <summary>
	/// ENone is 0, so an unset mode reads as ENone.
	/// </summary>
	ENone,
	EMirrorImage,
	ERealBattle,
	EFriendlyMatch,
}
