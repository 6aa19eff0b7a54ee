/// <summary>
/// Holds one integer status property, with public get and set.
/// </summary>
public class NickName
{
    public int status
    {
        get;
        set;
    }
}
