using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Base class for all units of measure.
    /// </summary>
    public abstract class Unit
    {
        private readonly int _id;
        private readonly double _factor;
        private readonly string _name;

        /// <summary>
        /// Entries hold weak references, so a cached unit can be collected once no caller uses it;
        /// the key stays, and its slot is reused on the next add.
        /// </summary>
        private static readonly ConcurrentDictionary<int, WeakReference<Unit>> s_cache = new ConcurrentDictionary<int, WeakReference<Unit>>();

        internal Unit(RuntimeCoreNet.GeneratedWrappers.CoreUnit unit, double factor)
        {
            _id = unit.WKID;
            var pluralName = unit.PluralDisplayName;
            // When no plural display name is given the core's name is used, so Name follows the
            // plural-if-present rule stated on that property.
            _name = string.IsNullOrEmpty(pluralName) ? unit.Name : pluralName;
            _factor = factor;
        }

        internal abstract RuntimeCoreNet.GeneratedWrappers.CoreUnit CoreUnit { get; }

        internal string GetAsString()
        {
            string description = Name;
            if (string.IsNullOrEmpty(description))
            {
                // A unit with no name is described by its factor, formatted with the invariant
                // culture so the text does not change with the current locale.
                description = string.Format(CultureInfo.InvariantCulture, "Factor={0}", _factor);
            }

            return description;
        }

        private static Unit? AddToCache(Unit unit, int id)
        {
            // Only positive ids are cached; a unit with id 0 or less is returned directly, since
            // it has no WKID that could identify it reliably.
            if (id > 0 && s_cache.AddOrUpdate(
                    id, 
                    (_) => new WeakReference<Unit>(unit),
                    (int key, WeakReference<Unit> old) =>
                    {
                        // A live existing entry is kept and the new unit discarded, so racing
                        // callers end up sharing one instance per id; a dead entry is pointed at
                        // the new unit instead.
                        if (!old.TryGetTarget(out var oldUnit))
                            old.SetTarget(unit);
                        return old;
                    })
                .TryGetTarget(out var cachedUnit))
                return cachedUnit;
            // Reached for ids of 0 or less, or when the cached target was collected between the
            // update and the read; the caller's unit is then returned.
            return unit;
        }

        private static Unit? FindInCache(int id)
        {
            // Both a missing key and a collected target give null, so the caller builds a new unit
            // in either case.
            return s_cache.TryGetValue(id, out WeakReference<Unit>? found) && found.TryGetTarget(out Unit? unit) ? unit : null;
        }

        [return: NotNullIfNotNull(nameof(coreUnit))]
        internal static TUnit? PrivateCreateFromCache<TUnit, TCoreUnit>(TCoreUnit? coreUnit, Func<TCoreUnit, TUnit> creationFunction, bool useCache)
            where TUnit : Unit
            where TCoreUnit : RuntimeCoreNet.GeneratedWrappers.CoreUnit
        {
            // Null in gives null out, which is what the NotNullIfNotNull attribute promises to
            // callers.
            if (coreUnit is null)
                return default;

            if (!useCache)
            {
                var unit = creationFunction.Invoke(coreUnit);
                return unit;
            }

            int id = coreUnit.WKID;
            var cachedUnit = FindInCache(id);
            // The cast assumes the id was cached with a compatible unit type; a cached unit of
            // another type would make it throw InvalidCastException.
            if (cachedUnit is not null)
                return (TUnit)cachedUnit;

            // AddToCache may return an instance cached by another thread, not the one just
            // created, so every caller of one id shares the same object.
            return (TUnit?)AddToCache(creationFunction.Invoke(coreUnit), id);
        }

        [return: NotNullIfNotNull(nameof(coreUnit))]
        internal static Unit? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUnit? coreUnit, bool useCache = true)
        {
            if (coreUnit is null)
                return null;

            Unit? Create(RuntimeCoreNet.GeneratedWrappers.CoreUnit coreUnitInternal)
            {
                switch (coreUnitInternal)
                {
                    case RuntimeCoreNet.GeneratedWrappers.CoreLinearUnit linearUnit:
                        {
                            // The subtype factories are called without caching so that only the
                            // outer call adds to the cache, once, under the core WKID.
                            return LinearUnit.CreateFromCore(linearUnit, useCache: false);
                        }
                    case RuntimeCoreNet.GeneratedWrappers.CoreAngularUnit angularUnit:
                        {
                            return AngularUnit.CreateFromCore(angularUnit, useCache: false);
                        }
                    case RuntimeCoreNet.GeneratedWrappers.CoreAreaUnit areaUnit:
                        {
                            return AreaUnit.CreateFromCore(areaUnit, useCache: false);
                        }
                }
                // Core units that are not linear, angular or area cannot be wrapped, so they throw
                // with the core object type in the message.
                throw new NotSupportedException(coreUnitInternal.ObjectType.ToString());
            }

            return PrivateCreateFromCache<Unit, RuntimeCoreNet.GeneratedWrappers.CoreUnit>(coreUnit, Create, useCache);
        }

        /// <summary>
        /// Gets a linear, angular, or area unit given its WKID.
        /// </summary>
        /// <param name="wkid">The WKID as defined in the EPSG dataset.</param>
        /// <returns>A linear, angular, or area unit.</returns>
        /// <exception cref="InvalidOperationException">Thrown when the provided <paramref name="wkid"/> is not valid.</exception>
        /// <remarks>This method can throw a <see cref="InvalidOperationException"/> if the <paramref name="wkid"/> is
        /// not valid. For example, a user may provide an invalid WKID in the text field of an application prior to this method being used.</remarks>
        public static Unit? FromWkid(int wkid)
        {
            // A live cached unit is returned without asking the core, so repeated lookups of one
            // WKID give the same instance.
            Unit? cachedUnit = FindInCache(wkid);
            if (cachedUnit is not null)
                return cachedUnit;

            RuntimeCoreNet.GeneratedWrappers.CoreUnit? unit;
            try
            {
                unit = RuntimeCoreNet.GeneratedWrappers.CoreUnit.FromWKID(wkid);
            }
            catch (Exception ex)
            {
                // Any failure from the core lookup is rethrown as InvalidOperationException with
                // the original as inner exception, which is the exception the remarks promise.
                throw new InvalidOperationException("Invalid id for creating a unit.", ex);
            }
            // Caching is turned off here and done on the next line under the requested wkid, so
            // the unit is stored only once.
            cachedUnit = CreateFromCore(unit, false);
            return AddToCache(cachedUnit, wkid);
        }

        /// <summary>
        /// Gets the WKID of the unit.
        /// </summary>
        public int Wkid
        {
            get { return _id; }
        }

        /// <summary>
        /// Gets the plural name of the unit if available; otherwise, the singular name.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// When overridden in a derived class, gets an enumerator value identifying the unit type.
        /// </summary>
        public abstract UnitType UnitType { get; }

        /// <summary>
        /// Gets the abbreviation used for the unit.
        /// </summary>
        /// <remarks>For example, the abbreviation for meters can be 'm'
        /// or 'meter'. It depends on the data source.</remarks>
        public string Abbreviation
        {
            get => CoreUnit.Abbreviation;
        }

        /// <summary>
        /// Gets the name used when displaying the unit.
        /// </summary>
        public string DisplayName
        {
            get => CoreUnit.DisplayName;
        }

        /// <summary>
        /// Gets the plural version of <see cref="DisplayName"/>.
        /// </summary>
        public string PluralDisplayName
        {
            get => CoreUnit.PluralDisplayName;
        }

        /// <summary>
        /// Determines whether this instance of Unit is equal to the provided instance of Unit.
        /// </summary>
        /// <param name="other">The object to be compared to the current instance.</param>
        /// <returns><c>true</c> if the units are considered equal; otherwise, false.</returns>
        public bool IsEqual([NotNullWhen(true)] Unit? other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (UnitType != other.UnitType)
                return false;
            // Two positive ids that match mean equal units even if their factors differ slightly.
            if (_id > 0 && _id == other._id)
                return true;
            // Units with no positive id, or with different ids, are compared by exact factor, so
            // two different WKIDs with the same factor are equal.
            return _factor == other._factor;
        }
    }
}
