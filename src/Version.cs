/*
 * Holds a boolean result and a url string, both settable.
 */
using System;

public class Version
{
    public bool result
    {
        get;
        set;
    }
    public string url
    {
        get;
        set;
    }
}
