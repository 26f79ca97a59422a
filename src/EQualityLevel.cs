/// <summary>
/// 品质颜色 白绿蓝紫橙
/// </summary>
public enum EQualityLevel {
    white = 0,
    green = 1,
    blue = 2,
    purple = 3,
    orange = 4,
    yellow = orange,
    gold = orange,
    Gold = orange,

    /// <summary>
    /// MAX is 5, one past orange at 4, and red shares it.
    /// </summary>
    MAX = 5,
    red = MAX,
}
