// Stand-in for the mobile GIS SDK: Unit (ESRI.ArcGIS.Mobile.SpatialReferences).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.SpatialReferences
{
    /// <summary>
    /// A linear, angular or area unit with its factor to the base unit (meter, square meter
    /// or degree).
    /// </summary>
    public sealed class Unit
    {
        private static readonly Dictionary<int, Unit> _byCode = new Dictionary<int, Unit>();

        public static readonly Unit Unknown = new Unit(0, "Unknown", 1, UnitKind.Linear);
        public static readonly Unit Meter = new Unit(9001, "Meter", 1, UnitKind.Linear);
        public static readonly Unit Foot = new Unit(9002, "Foot", 0.3048, UnitKind.Linear);
        public static readonly Unit NauticalMile = new Unit(9030, "Nautical Mile", 1852, UnitKind.Linear);
        public static readonly Unit Kilometer = new Unit(9036, "Kilometer", 1000, UnitKind.Linear);
        public static readonly Unit Yard = new Unit(9096, "Yard", 0.9144, UnitKind.Linear);
        public static readonly Unit Mile = new Unit(9093, "Mile", 1609.344, UnitKind.Linear);
        public static readonly Unit Inch = new Unit(109008, "Inch", 0.0254, UnitKind.Linear);
        public static readonly Unit Centimeter = new Unit(1033, "Centimeter", 0.01, UnitKind.Linear);
        public static readonly Unit Millimeter = new Unit(1025, "Millimeter", 0.001, UnitKind.Linear);
        public static readonly Unit Degree = new Unit(9102, "Degree", 1, UnitKind.Angular);
        public static readonly Unit SquareMeter = new Unit(109404, "Square Meter", 1, UnitKind.Area);
        public static readonly Unit SquareFeet = new Unit(109405, "Square Feet", 0.09290304, UnitKind.Area);
        public static readonly Unit SquareYards = new Unit(109442, "Square Yards", 0.83612736, UnitKind.Area);
        public static readonly Unit SquareKilometers = new Unit(109414, "Square Kilometers", 1000000, UnitKind.Area);
        public static readonly Unit SquareMiles = new Unit(109413, "Square Miles", 2589988.110336, UnitKind.Area);
        public static readonly Unit Acre = new Unit(109402, "Acre", 4046.8564224, UnitKind.Area);
        public static readonly Unit Hectare = new Unit(109401, "Hectare", 10000, UnitKind.Area);

        private enum UnitKind
        {
            Linear,
            Angular,
            Area
        }

        private readonly double _toBase;
        private readonly UnitKind _kind;

        private Unit(int factoryCode, string unitName, double toBase, UnitKind kind)
        {
            FactoryCode = factoryCode;
            UnitName = unitName;
            _toBase = toBase;
            _kind = kind;
            _byCode[factoryCode] = this;
        }

        public int FactoryCode { get; private set; }

        public string UnitName { get; private set; }

        public bool IsArea
        {
            get { return _kind == UnitKind.Area; }
        }

        public bool IsAngular
        {
            get { return _kind == UnitKind.Angular; }
        }

        /// <summary>
        /// The unit with a factory code; Unknown when there is none.
        /// </summary>
        public static Unit GetUnit(int factoryCode)
        {
            Unit unit;
            // Only the units declared in this class are registered, so any other code gives
            // Unknown.
            return _byCode.TryGetValue(factoryCode, out unit) ? unit : Unknown;
        }

        public static IList<Unit> GetCommonLinearUnits()
        {
            return new List<Unit> { Meter, Kilometer, Foot, Yard, Mile, NauticalMile };
        }

        /// <summary>
        /// Converts a length (or an area between two area units).
        /// </summary>
        public static double FromUnitToUnit(double value, Unit fromUnit, Unit toUnit)
        {
            if (fromUnit == null || toUnit == null)
                throw new ArgumentNullException(fromUnit == null ? "fromUnit" : "toUnit");
            if (fromUnit._kind != toUnit._kind)
                throw new ArgumentException("Units of different kinds cannot be converted.");
            return value * fromUnit._toBase / toUnit._toBase;
        }

        /// <summary>
        /// Converts an area. A linear unit stands for its square.
        /// </summary>
        public static double FromSquareUnitToSquareUnit(double area, Unit fromUnit, Unit toUnit)
        {
            return area * fromUnit.SquareFactor() / toUnit.SquareFactor();
        }

        private double SquareFactor()
        {
            return _kind == UnitKind.Area ? _toBase : _toBase * _toBase;
        }

        public override string ToString()
        {
            return UnitName;
        }
    }
}
