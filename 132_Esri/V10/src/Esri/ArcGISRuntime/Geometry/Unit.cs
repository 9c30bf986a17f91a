using System;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A unit of measure: its id, its name and how many base units (meters, radians or square
    /// meters) one of it holds. Written from its callers (the REST parameters that name units,
    /// the mensuration and route tasks).
    /// </summary>
    public abstract class Unit
    {
        internal Unit(int id, string name, double baseUnitsPerUnit)
        {
            Id = id;
            Name = name;
            BaseUnitsPerUnit = baseUnitsPerUnit;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        internal double BaseUnitsPerUnit { get; private set; }

        /// <summary>
        /// Converts a value in this unit into <paramref name="toUnit"/>, which must measure the
        /// same kind of quantity.
        /// </summary>
        public double ConvertTo(double value, Unit toUnit)
        {
            if (toUnit == null)
            {
                throw new ArgumentNullException("toUnit");
            }
            if (toUnit.GetType() != GetType())
            {
                throw new ArgumentException("The units measure different quantities.", "toUnit");
            }
            return value * BaseUnitsPerUnit / toUnit.BaseUnitsPerUnit;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
