// Written from its caller (GridManagerFactory): the ICM templates follow the TM zone rules.
using System;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Picks ICM grid templates by the same zone setting as TMGridManager (Single, Dual,
    /// Zipper_Right, Zipper_Left); for example, scale 25000 inside one zone gives ICM25000_Single.
    /// </summary>
    class ICMGridManager : TMGridManager
    {
        public ICMGridManager(int scale) : base(scale)
        {
            _gridType = "ICM";
        }
    }
}
