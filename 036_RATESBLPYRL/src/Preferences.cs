/*
 * Serializable holder for one private integer, CRDT_T2BaseId, with no accessors.
 */
using System;
namespace RATES.BL.PYRL
{
    [Serializable]
    public class Preferences
    {
        int CRDT_T2BaseId;
    }
}
