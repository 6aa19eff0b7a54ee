/// <summary>
/// Holds only a kr string property; unlike most similar classes, it has no basic.
/// </summary>
public class tapNumReward
{
    public string kr
    {
        get;
        set;
    }
}
