/// <summary>
/// HeadCell状态
/// </summary>
public enum EHeadCellState
{
    /// <summary>
    /// None is 0, the default value of this enum.
    /// </summary>
    None,
    Seleted,    // 选中
}
