/// <summary>
/// Plain holder for two strings, basic and kr, both null initially.
/// </summary>
public class stageReward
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
