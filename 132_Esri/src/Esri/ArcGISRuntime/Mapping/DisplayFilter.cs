using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A simple wrapper around GflDisplayFilter.
    /// </summary>
    public class DisplayFilter : ICoreInstanceOwner, INotifyPropertyChanged
    {
        // The underlying Core.
        internal CoreDisplayFilter CoreDisplayFilter { get; }

        /// <summary>
        /// Registers this wrapper as the owner of the core object so CreateFromCore hands back this
        /// same instance rather than a second wrapper.
        /// </summary>
        private protected DisplayFilter(CoreDisplayFilter coreReference)
        {
            CoreDisplayFilter = coreReference;
            // Must follow the assignment so the owner is tied to the stored core reference.
            CoreDisplayFilter.SetInstanceOwner(this);
        }

        /// <summary> Wrap an underlying Core instance. </summary>
        [return: NotNullIfNotNull("coreDisplayFilter")]
        internal static DisplayFilter CreateFromCore(CoreDisplayFilter coreDisplayFilter) =>
            coreDisplayFilter?.CreateInstanceOwner(coreFilter =>
            {
                // Picks the wrapper subtype from the core object type so a scale-range filter
                // comes back as its derived class, not a plain DisplayFilter.
                switch (coreFilter.ObjectType)
                {
                    case CoreDisplayFilterType.DisplayFilter:
                        // Passes coreDisplayFilter, which is the same object as coreFilter here.
                        return new DisplayFilter(coreDisplayFilter);

                    case CoreDisplayFilterType.ScaleRangeDisplayFilter:
                        return ScaleRangeDisplayFilter.CreateFromCore((CoreScaleRangeDisplayFilter)coreFilter);

                    default:
                        // Any core filter type without a wrapper class fails loudly instead of
                        // being wrapped as the base type.
                        throw new NotImplementedException();
                }
            });

        #region INotifyPropertyChanged

        /// <summary>
        /// Event used to notify subscribers (typically Xaml binding listeners) that a property on the class has changed.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Helper function to notify listeners that a property has changed.
        /// </summary>
        private protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Explicit interface implementation keeps PropertyChanged off the public surface while
        /// still letting bindings subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => _propertyChanged += value;
            remove => _propertyChanged -= value;
        }

        #endregion INotifyPropertyChanged

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public DisplayFilter(string name, string whereClause) : this(new CoreDisplayFilter(name, whereClause))
        { }

        #endregion Constructors

        #region AGSAPI

        /// <summary>
        /// Gets the unique id of the display filter.
        /// </summary>
        /// <remarks>
        /// Immutable
        /// </remarks>
        public string FilterId => CoreDisplayFilter.FilterId;

        /// <summary>
        /// Gets or sets the name of the display filter.
        /// </summary>
        public string Name
        {
            get => CoreDisplayFilter.Name;
            set
            {
                // Change is raised after the core value is set, so handlers reading Name see the
                // new value.
                CoreDisplayFilter.Name = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the WHERE clause that defines when this view definition applies.
        /// </summary>
        public string WhereClause
        {
            get => CoreDisplayFilter.WhereClause;
            set
            {
                CoreDisplayFilter.WhereClause = value;
                // Raised for every assignment, including setting the same clause again.
                OnPropertyChanged();
            }
        }

        #endregion AGSAPI
    }

    /// <summary>Represents a DisplayFilterDefinition.</summary>
    public abstract class DisplayFilterDefinition : INotifyPropertyChanged
    {
        // Lock used to synchronize updates to mutable state.
        private protected readonly object _thisLock = new object();

        // The core instance.
        internal CoreDisplayFilterDefinition CoreDisplayFilterDefinition { get; }

        /// <summary>Initialize a new instance of the <see cref="DisplayFilterDefinition"/> class.</summary>
        private protected DisplayFilterDefinition(CoreDisplayFilterDefinition coreReference) =>
            CoreDisplayFilterDefinition = coreReference;

        /// <summary> Wrap an underlying Core instance. </summary>
        [return: NotNullIfNotNull("coreDisplayFilterDefinition")]
        internal static DisplayFilterDefinition CreateFromCore(CoreDisplayFilterDefinition coreDisplayFilterDefinition)
        {
            // Null core maps to null, matching the NotNullIfNotNull contract.
            if (coreDisplayFilterDefinition is null)
                return null;

            // Unlike DisplayFilter, this does not go through an instance owner; each subtype's
            // CreateFromCore decides whether an existing wrapper is reused.
            switch (coreDisplayFilterDefinition.ObjectType)
            {
                case CoreDisplayFilterDefinitionType.ManualDisplayFilterDefinition:
                    return ManualDisplayFilterDefinition.CreateFromCore((CoreManualDisplayFilterDefinition)coreDisplayFilterDefinition);

                case CoreDisplayFilterDefinitionType.ScaleDisplayFilterDefinition:
                    return ScaleDisplayFilterDefinition.CreateFromCore((CoreScaleDisplayFilterDefinition)coreDisplayFilterDefinition);

                default:
                    // Unknown definition types throw rather than returning an unusable base
                    // wrapper, since this class is abstract.
                    throw new NotImplementedException();
            }
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Event used to notify subscribers (typically Xaml binding listeners) that a property on the class has changed.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Helper function to notify listeners that a property has changed.
        /// </summary>
        private protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Explicit implementation so subscriptions come only through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => _propertyChanged += value;
            remove => _propertyChanged -= value;
        }

        #endregion INotifyPropertyChanged
    }
}
