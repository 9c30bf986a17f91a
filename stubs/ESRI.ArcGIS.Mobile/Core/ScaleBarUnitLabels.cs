// Stand-in for the mobile GIS SDK: ScaleBarUnitLabels (ESRI.ArcGIS.Mobile).
using System;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Units a distance is labelled in for a unit system: the base (large) unit and, for short
    /// distances, a smaller one.
    /// </summary>
    public abstract class ScaleBarUnitLabels
    {
        protected ScaleBarUnitLabels(Unit baseUnit, Unit smallUnit, double threshold)
        {
            BaseUnit = baseUnit;
            SmallUnit = smallUnit;
            Threshold = threshold;
        }

        public Unit BaseUnit { get; private set; }

        public Unit SmallUnit { get; private set; }

        /// <summary>
        /// Distances (in the base unit) below this are shown in the small unit.
        /// </summary>
        public double Threshold { get; private set; }

        /// <summary>
        /// Unit to show a distance in, the distance given in the base unit.
        /// </summary>
        public Unit RecommendedUnit(double value)
        {
            return Math.Abs(value) < Threshold ? SmallUnit : BaseUnit;
        }

        /// <summary>
        /// The short label of a unit (m, km, ft, mi, yd), else its name.
        /// </summary>
        public string ToString(Unit unit)
        {
            if (unit == null)
                return string.Empty;
            if (unit == Unit.Meter) return "m";
            if (unit == Unit.Kilometer) return "km";
            if (unit == Unit.Foot) return "ft";
            if (unit == Unit.Mile) return "mi";
            if (unit == Unit.Yard) return "yd";
            return unit.UnitName;
        }
    }

    public class MetricUnitLabels : ScaleBarUnitLabels
    {
        public MetricUnitLabels()
            : base(Unit.Kilometer, Unit.Meter, 1)
        {
        }
    }

    public class USCustomaryUnitLabels : ScaleBarUnitLabels
    {
        public USCustomaryUnitLabels()
            : base(Unit.Mile, Unit.Foot, 0.1)
        {
        }
    }
}
