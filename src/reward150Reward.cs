/// <summary>
/// Two settable string properties, basic and kr, with no logic or defaults.
/// </summary>
public class reward150Reward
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
