/*
 * Holds item values as strings: a gem value, six items each paired with a Time property, and three
 * items plus skipTime that have no pair.
 */
using UnityEngine;
using GameSparks.Api.Responses;
public class goods
{
    public goods()
    {

    }

    public string gem { get; set; }

    public string heroAutoAttackI { get; set; }
    public string heroAutoAttackTime { get; set; }

    public string heroAttackPowerUpI { get; set; }
    public string heroAttackPowerUpTime { get; set; }

    public string heroDoubleAttackI { get; set; }
    public string heroDoubleAttackTime { get; set; }

    public string coAttackPUpI { get; set; }
    public string coAttackPUpTime { get; set; }

    public string earnSoulMoreI { get; set; }
    public string earnSoulMoreTime { get; set; }

    public string coPartySlotI { get; set; }
    public string coPartySlotTime { get; set; }

    public string fullManaI { get; set; }
    public string buySoulI { get; set; }
    public string neglectingSetI { get; set; }
    public string skipTime { get; set; }


}
