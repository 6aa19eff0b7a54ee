/*
 * Holds one string step value through a public get and set.
 */
using UnityEngine;

public class Step
{
    public Step()
    {

    }
    public string step { get; set; }

}
