/// <summary>
/// All types of SubItem pick modes.
/// </summary>
public enum AudioPickSubItemMode
{
    /// <summary>
    /// No sub item is picked.
    /// </summary>
    Disabled = 0,
    Random = 1,                         //相等概率
    /// <summary>
    /// Like Random, but the item just played is not picked again next time.
    /// </summary>
    RandomNotSameTwice = 2,
    Sequence = 3,                       //顺序(每次击Play后计算)
    SequenceWithRandomStart = 4,        //顺序(启动时随机).
    AllSimultaneously = 5,              
    TwoSimultaneously = 6,              
}
/// <summary>
/// Type of the sub item.
/// </summary>
public enum AudioSubItemType
{
    Clip = 0,
    Item = 1,
}
