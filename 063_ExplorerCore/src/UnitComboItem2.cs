using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    /// <summary>
    /// A unit in a unit list: shown by the name given, carrying the unit.
    /// </summary>
    internal class UnitComboItem2
    {
        private readonly string _name;

        public UnitComboItem2(string name, Unit unit)
        {
            _name = name;
            Unit = unit;
        }

        public Unit Unit { get; private set; }

        /// <summary>
        /// The unit's name in the singular, for example "meter".
        /// </summary>
        public string SinglarToString()
        {
            return Unit.GetDisplayName(UnitNameOptions.Simple);
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
