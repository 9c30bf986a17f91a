namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// An angle unit that delegates conversions to its core unit.
/// </summary>
public sealed class AngularUnit : Unit
{
    private readonly RuntimeCoreNet.GeneratedWrappers.CoreAngularUnit _coreReference;

    /// <summary>
    /// The base receives the size of one unit in radians as its conversion factor; for degrees that
    /// is about 0.01745.
    /// </summary>
    private AngularUnit(RuntimeCoreNet.GeneratedWrappers.CoreAngularUnit coreUnit)
        : base(coreUnit, coreUnit.ToRadians(1.0))
        => _coreReference = coreUnit;

    /// <summary>
    /// With useCache true, the same core unit maps to a shared wrapper instead of a new one each
    /// time.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(core))]
    internal static AngularUnit? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreAngularUnit? core, bool useCache = true) =>
        PrivateCreateFromCache<AngularUnit, RuntimeCoreNet.GeneratedWrappers.CoreAngularUnit>(core, coreInternal => new AngularUnit(coreInternal), useCache);

    internal override RuntimeCoreNet.GeneratedWrappers.CoreUnit CoreUnit => _coreReference;

    internal RuntimeCoreNet.GeneratedWrappers.CoreAngularUnit CoreAngularUnit => _coreReference;

    /// <summary>
    /// Gets the unit type.
    /// </summary>
    /// <value>The <see cref="UnitType.Angular">angular</see> unit type.</value>
    /// <remarks>
    /// Key notes about the <see cref="UnitType.Angular">angular</see> unit type:
    /// <list type="bullet">
    /// <listheader><description>Angular units represent the measurement of a plane angle.</description></listheader>
    /// <item><description>Angle units are used to specify the spherical angle measurements for directional values and angular distances.</description></item>
    /// </list>
    /// </remarks>
    public override UnitType UnitType => UnitType.Angular;

    /// <summary>
    /// Converts the given angle from this unit to the target unit.
    /// </summary>
    /// <param name="toUnit">Target unit for the angle</param>
    /// <param name="angle">Angle in the current unit to convert</param>
    /// <returns>Angle in the target unit</returns>
    public double ConvertTo(AngularUnit toUnit, double angle)
    {
        // Checked here so a null target fails with the public parameter name before reaching the
        // core call.
        if (toUnit == null) throw new ArgumentNullException(nameof(toUnit));

        // For example, converting 180 from degrees to radians gives about 3.14159.
        return _coreReference.ConvertTo(toUnit.CoreAngularUnit, angle);
    }

    /// <summary>
    /// Converts the given angle to this unit from the target unit.
    /// </summary>
    /// <param name="fromUnit">Target unit for the angle</param>
    /// <param name="angle">Angle in the target unit to convert</param>
    /// <returns>Angle in this units</returns>
    public double ConvertFrom(AngularUnit fromUnit, double angle)
    {
        if (fromUnit == null) throw new ArgumentNullException(nameof(fromUnit));

        // The reverse direction: the angle is given in fromUnit and the result is in this unit.
        return _coreReference.ConvertFrom(fromUnit.CoreAngularUnit, angle);
    }

    /// <summary>
    /// Converts the given angle from this unit to radians
    /// </summary>
    /// <param name="angle">Angle in the current unit to convert</param>
    /// <returns>Angle in radians</returns>
    public double ToRadians(double angle) => _coreReference.ToRadians(angle);

    /// <summary>
    /// Converts the given angle in radians to this unit
    /// </summary>
    /// <param name="radians">Angle in radians to convert</param>
    /// <returns>Angle in this unit</returns>
    public double FromRadians(double radians) => _coreReference.FromRadians(radians);

    /// <summary>
    /// Gets a string representation of this angular unit
    /// </summary>
    public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "AngularUnit[{0}]", GetAsString());
}
