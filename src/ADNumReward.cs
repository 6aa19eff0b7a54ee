/// <summary>
/// Data holder with two string properties, basic and kr, null until set.
/// </summary>
public class ADNumReward
{
    public string basic
    {
        get;
        set;
    }
    public string kr
    {
        get;
        set;
    }
}
