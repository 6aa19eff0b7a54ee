/// <summary>
/// Two settable string properties, basic and kr, with no logic or defaults.
/// </summary>
public class reward40Reward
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
