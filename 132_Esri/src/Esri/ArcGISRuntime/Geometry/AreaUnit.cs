namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// A unit to be associated with a polygon, square, and so on.
/// </summary>
public sealed class AreaUnit : Unit
{
    /// <summary>
    /// The base receives the size of one unit in square meters; for hectares that is 10000.
    /// </summary>
    private readonly RuntimeCoreNet.GeneratedWrappers.CoreAreaUnit _coreReference;

    internal AreaUnit(RuntimeCoreNet.GeneratedWrappers.CoreAreaUnit coreUnit)
        : base(coreUnit, coreUnit.ToSquareMeters(1.0))
        => _coreReference = coreUnit;

    /// <summary>
    /// With useCache true, equal core units share one cached wrapper.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(core))]
    internal static AreaUnit? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreAreaUnit? core, bool useCache = true) =>
        PrivateCreateFromCache<AreaUnit, RuntimeCoreNet.GeneratedWrappers.CoreAreaUnit>(core, coreInternal => new AreaUnit(coreInternal), useCache);

    internal override RuntimeCoreNet.GeneratedWrappers.CoreUnit CoreUnit => _coreReference;

    internal RuntimeCoreNet.GeneratedWrappers.CoreAreaUnit CoreAreaUnit => _coreReference;

    /// <summary>
    /// Gets an area unit based on the linear unit. 
    /// All linear units are a subset of areal units.
    /// </summary>
    /// <param name="linearUnit">A linear length unit.</param>
    /// <returns>An area unit based on the linear length unit.</returns>
    public static AreaUnit? CreateFromLinearUnit(LinearUnit? linearUnit)
    {
        // Both a null unit and a unit without a core reference are rejected as a null argument.
        var coreLinearUnit = linearUnit?.CoreLinearUnit;
        if (coreLinearUnit == null)
        {
            throw new ArgumentNullException(nameof(linearUnit));
        }

        // The result is the square of the linear unit; a linear unit of feet gives square feet,
        // about 0.0929 square meters per unit.
        return CreateFromCore(new RuntimeCoreNet.GeneratedWrappers.CoreAreaUnit(coreLinearUnit));
    }

    /// <summary>
    /// Gets the unit type.
    /// </summary>
    /// <value>The <see cref="UnitType.Area">area</see> unit type.</value>
    /// <remarks>
    /// Key notes about the <see cref="UnitType.Area">area</see> unit type:
    /// <list type="bullet">
    /// <listheader><description>Area units represent the measurement of an area.</description></listheader>
    /// <item><description>AreaUnit are square units, such as <see cref="AreaUnits.SquareMeters">square meters</see>, <see cref="AreaUnits.SquareFeet">square feet</see> or <see cref="AreaUnits.SquareMiles">square miles</see>.</description></item>
    /// <item><description>Linear units are a subset of <see cref="AreaUnit">area units</see>.</description></item>
    /// </list>
    /// </remarks>
    public override UnitType UnitType => UnitType.Area;

    /// <summary>
    /// Converts the given area from this unit to the target unit.
    /// </summary>
    /// <param name="toUnit">Target unit for the area.</param>
    /// <param name="area">Area in the current unit to convert.</param>
    /// <returns>Area in the target unit.</returns>
    public double ConvertTo(AreaUnit toUnit, double area)
    {
        // Checked here so a null target fails with the public parameter name before reaching the
        // core call.
        if (toUnit == null) throw new ArgumentNullException(nameof(toUnit));

        // For example, 1 in acres converted to square meters gives about 4046.86.
        return _coreReference.ConvertTo(toUnit.CoreAreaUnit, area);
    }

    /// <summary>
    /// Converts the given area to this unit from the target unit.
    /// </summary>
    /// <param name="fromUnit">Target unit for the area.</param>
    /// <param name="area">Area in the target unit to convert.</param>
    /// <returns>Area in this unit.</returns>
    public double ConvertFrom(AreaUnit fromUnit, double area)
    {
        if (fromUnit == null) throw new ArgumentNullException(nameof(fromUnit));

        // The reverse direction: the area is given in fromUnit and the result is in this unit.
        return _coreReference.ConvertFrom(fromUnit.CoreAreaUnit, area);
    }

    /// <summary>
    /// Converts the given area from this unit to Square Meters.
    /// </summary>
    /// <param name="area">Area in the current unit to convert.</param>
    /// <returns>Area in Square Meters.</returns>
    public double ToSquareMeters(double area) => _coreReference.ToSquareMeters(area);

    /// <summary>
    /// Converts the given area in Square Meters to this unit.
    /// </summary>
    /// <param name="area">Area in Square Meters to convert.</param>
    /// <returns>Area in this unit.</returns>
    public double FromSquareMeters(double area) => _coreReference.FromSquareMeters(area);

    /// <summary>
    /// Gets a string representation of this areal unit.
    /// </summary>
    public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "AreaUnit[{0}]", GetAsString());
}
