/*
 * Pairs a numeric value with a linear unit and compares or prints the two together. The
 * parameterless constructor yields Unknown with a value of 0, and both fields stay writable
 * through their properties.
 */
using ESRI.ArcGISExplorer.Data;
using System;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Geometry
{
    [InternalUseOnly(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class GPLinearUnit : IEquatable<GPLinearUnit>
    {
        GPLinearUnits _unit;
        double _value;
        public GPLinearUnit(GPLinearUnits unit, double value)
        {
            _unit = unit;
            _value = value;
        }
        public GPLinearUnit()
        {
            _unit = GPLinearUnits.Unknown;
            _value = 0;
        }
        public GPLinearUnits Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                this._unit = value;
            }
        }
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                this._value = value;
            }
        }
        public override string ToString()
        {
            // For example, value 2.5 with unit Unknown prints as "2.5 Unknown". The number uses
            // the current culture's format, and an undefined unit gives a null name, which
            // String.Format writes as empty.
            return String.Format("{0} {1}", _value.ToString(), System.Enum.GetName(typeof(GPLinearUnits), _unit));
        }
        public virtual bool Equals(GPLinearUnit other)
        {
            // Both parts must match, and the values are compared with exact double equality, so
            // results that differ only by rounding are unequal.
            return this._unit == other._unit && this._value == other.Value;
        }
    }
}
