/// <summary>
/// Ranking kinds run 0 to 5; COUNT is 6 and ALL is 7.
/// </summary>
public enum ERankingType {
    Mt,
    Pvp,
    Tower,
    PvpLast,
    High,
    Union,

    COUNT,
    ALL,
}
