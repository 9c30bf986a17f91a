// Written from its caller (GridManagerFactory): the EVC templates follow the TM zone rules.
using System;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Picks EVC grid templates by the same zone setting as TMGridManager (Single, Dual,
    /// Zipper_Right, Zipper_Left); for example, scale 25000 inside one zone gives EVC25000_Single.
    /// </summary>
    class EVCGridManager : TMGridManager
    {
        public EVCGridManager(int scale) : base(scale)
        {
            _gridType = "EVC";
        }
    }
}
