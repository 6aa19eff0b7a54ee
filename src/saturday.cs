/*
 * Holds a reward and a num string, the same shape as Monday.
 */
using UnityEngine;

public class saturday
{
    public saturday()
    {

    }
    public string reward { get; set; }
    public string num { get; set; }
}
