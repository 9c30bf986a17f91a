using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

namespace Esri.ArcGISRuntime.Geometry;

#pragma warning disable CS0419 // Ambiguous reference in cref attribute
/// <summary>
/// A unit that defines linear distances such as feet, meters, miles, etc.
/// </summary>
/// <remarks>
/// Note that we do not have statically defined units; instead unique internal codes are
/// used to define them. Static instances are made simply as a convenience. If an
/// instance of the same unit is retrieved from a ServiceInfo then it will not be
/// the same instance as the static unit contained here.  However Unit implements the
/// IEquatable interface; be sure when comparing Units to use Equals rather than == or !=.
/// </remarks>
/// <seealso cref="AreaUnit"/>
public sealed class LinearUnit : Unit
{
    /// <summary>
    /// Kept typed as the linear native unit so conversions can call linear-only members without
    /// casting the base CoreUnit.
    /// </summary>
    private readonly CoreLinearUnit _coreReference;

    /// <summary>
    /// The base receives the size of one unit in meters, for example 0.3048 for a foot, taken once
    /// at construction.
    /// </summary>
    private LinearUnit(CoreLinearUnit coreUnit) : base(coreUnit, coreUnit.ToMeters(1)) =>
        _coreReference = coreUnit;

    /// <summary>
    /// Wrappers normally come from a cache keyed on the native unit; passing useCache false always
    /// builds a fresh instance.
    /// </summary>
    [return: NotNullIfNotNull(nameof(core))]
    internal static LinearUnit? CreateFromCore(CoreLinearUnit? core, bool useCache = true)
    {
        return PrivateCreateFromCache(core, coreInternal => new LinearUnit(coreInternal), useCache);
    }

    internal override CoreUnit CoreUnit => _coreReference;

    internal CoreLinearUnit CoreLinearUnit => _coreReference;

    /// <summary>
    /// Creates a new instance of <see cref="LinearUnit" /> from <see cref="Esri.ArcGISRuntime.Geometry.AreaUnit"/>.
    /// </summary>
    /// <param name="areaUnit">A non-null <see cref="Esri.ArcGISRuntime.Geometry.AreaUnit"/>.</param>
    /// <returns>A <see cref="Esri.ArcGISRuntime.Geometry.LinearUnit"/>.</returns>
    public static LinearUnit CreateFromAreaUnit(AreaUnit areaUnit)
    {
        // A null areaUnit and a unit without a native object are both reported as a null argument.
        CoreAreaUnit? core = areaUnit?.CoreAreaUnit;
        if (core == null)
        {
            throw new ArgumentNullException(nameof(areaUnit));
        }

        // Goes through the cache, so an equal unit may come back as an instance already handed out
        // elsewhere.
        return CreateFromCore(new CoreLinearUnit(core));
    }

    /// <summary>
    /// Type of unit.
    /// </summary>
    public override UnitType UnitType => UnitType.Linear;

    /// <summary>
    /// Returns a converted value from the current unit into a unit of the given type.
    /// </summary>
    /// <param name="toUnit">The unit type to convert to.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The converted value.</returns>
    /// <exception cref="System.ArgumentNullException">Thrown if the unit is null.</exception>
    public double ConvertTo(LinearUnit toUnit, double value)
    {
        // The check runs before toUnit's native unit is read, so a null argument gives
        // ArgumentNullException rather than a null dereference.
        if (toUnit == null) { throw new ArgumentNullException(nameof(toUnit)); }
        return _coreReference.ConvertTo(toUnit.CoreLinearUnit, value);
    }

    /// <summary>
    /// Returns a converted value into the current unit from a unit of the given type.
    /// </summary>
    /// <param name="fromUnit">The unit type to convert from.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The converted value.</returns>
    /// <exception cref="System.ArgumentNullException">Thrown if the unit is null.</exception>
    public double ConvertFrom(LinearUnit fromUnit, double value)
    {
        // Same guard as ConvertTo; the direction is reversed, so value is taken in fromUnit and
        // returned in this unit.
        if (fromUnit == null) { throw new ArgumentNullException(nameof(fromUnit)); }
        return _coreReference.ConvertFrom(fromUnit.CoreLinearUnit, value);
    }

    /// <summary>
    /// Converts a value in the current unit to meters.
    /// </summary>
    /// <param name="value">The value to convert.</param>
    /// <returns>The value in meters.</returns>
    public double ToMeters(double value) => _coreReference.ToMeters(value);

    /// <summary>
    /// Converts a value in meters to the current unit.
    /// </summary>
    /// <param name="value">The value to convert.</param>
    /// <returns>The converted value.</returns>
    public double FromMeters(double value) => _coreReference.FromMeters(value);

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>A string that represents the current object.</returns>
    public override string ToString()
    {
        // Invariant culture keeps the text the same under every thread culture.
        return string.Format(CultureInfo.InvariantCulture, "LinearUnit[{0}]", GetAsString());
    }
}
#pragma warning restore CS0419 // Ambiguous reference in cref attribute
