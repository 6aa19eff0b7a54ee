/*
 * Col wraps a list of ColList records. Each record holds an index, a name, a level, a string
 * p_price, a type and four more integer index fields.
 */
using System.Collections.Generic;

public class Col
{
    /// <summary>
    /// Starts as an empty list rather than null, so callers can add to it or iterate it at once.
    /// </summary>
    public List<ColList> ColList = new List<ColList>();
}

public class ColList
{
    public int index
    {
        get;
        set;
    }
    public string name
    {
        get;
        set;
    }
    public int lv
    {
        get;
        set;
    }
    public string p_price
    {
        get;
        set;
    }
    public int type
    {
        get;
        set;
    }
    public int index1
    {
        get;
        set;
    }
    public int index2
    {
        get;
        set;
    }
    public int index3
    {
        get;
        set;
    }
    public int index4
    {
        get;
        set;
    }
}
