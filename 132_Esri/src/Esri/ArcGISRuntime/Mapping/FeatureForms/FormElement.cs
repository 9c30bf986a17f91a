using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// A runtime element that is part of a <see cref="FeatureForm"/>.
    /// </summary>
    /// <remarks>
    /// <para><see cref="FormElement"/> is the base class from which runtime feature form elements derive.</para>
    /// <para>Derived types from <see cref="FormElement"/> include <see cref="AttachmentsFormElement"/>, <see cref="FieldFormElement"/>, <see cref="GroupFormElement"/>, <see cref="TextFormElement"/>, and <see cref="UtilityAssociationsFormElement"/>.</para>
    /// </remarks>
    /// <since>200.3.0</since>
    public abstract class FormElement : INotifyPropertyChanged, ICoreInstanceOwner, ICoreCallback_FormElement_IsVisibleChanged
    {
        /// <summary>
        /// Handed down by the form. Subclasses raise their own property notifications through it
        /// too.
        /// </summary>
        internal SynchronizationContext SyncContext { get; }

        /// <summary>
        /// Subclasses reach their specific core type by casting this reference.
        /// </summary>
        private protected CoreFormElement CoreReference { get; }

        [return: NotNullIfNotNull(nameof(formElement))]
        internal static FormElement? CreateFromCore(CoreFormElement? formElement, SynchronizationContext context)
        {
            // Null comes first. Known kinds get their specific wrapper, and any other kind becomes
            // an UnsupportedFormElement, so it is never dropped or rejected.
            switch (formElement)
            {
                case null:
                    return null;
                case CoreAttachmentsFormElement afe:
                    return AttachmentsFormElement.CreateFromCore(afe, context);
                case CoreFieldFormElement ffe:
                    return FieldFormElement.CreateFromCore(ffe, context);
                case CoreGroupFormElement gfe:
                    return GroupFormElement.CreateFromCore(gfe, context);
                case CoreTextFormElement tfe:
                    return TextFormElement.CreateFromCore(tfe, context);
                case CoreUtilityAssociationsFormElement uafe:
                    return UtilityAssociationsFormElement.CreateFromCore(uafe, context);
                default:
                    return UnsupportedFormElement.CreateFromCore(formElement, context);
            }
        }

        /// <summary>
        /// Shared by this class and its subclasses for all lazy fields, so one element holds a
        /// single lock.
        /// </summary>
        private protected readonly object _thisLock = new object();

        private protected FormElement(CoreFormElement formElement, SynchronizationContext context)
        {
            // Assigned before the callback is registered, since the callback goes through this
            // same object.
            CoreReference = formElement;
            CoreReference.SetIsVisibleChangedCallback(this);
            CoreReference.SetInstanceOwner(this);
            SyncContext = context;
        }

        /// <summary>
        /// Gets a description for this form element, which describes the purpose of the element's form controls.
        /// </summary>
        /// <value>A plain text string.</value>
        /// <since>200.3.0</since>
        public string Description => CoreReference.Description;

        /// <summary>
        /// Gets whether this element should be visible.
        /// </summary>
        /// <value>Whether the element should be visible.</value>
        /// <remarks>Set to <c>false</c> by a form expression that returns the hidden property to makes this form element hidden. Also set to <c>false</c> if a parent <see cref="GroupFormElement"/> containing this element is hidden.
        /// <see cref="FormElement.IsVisible"/> is a dynamic property that is applied by a client user interface to conditionally show or hide an element.</remarks>
        /// <since>200.3.0</since>
        public bool IsVisible => CoreReference.IsVisible;

        /// <summary>
        /// Gets the label describing this form element.
        /// </summary>
        /// <remarks>Use forms element labels to describe an element to a user in a client user interface along with any element controls like <see cref="FormInput"/>.</remarks>
        /// <since>200.3.0</since>
        public string Label => CoreReference.Label;

        /// <summary>
        /// Built on first read of UnknownJson and kept for the life of the element.
        /// </summary>
        RuntimeStringObjectDictionary? _unknownJson;

        /// <summary>
        /// Gets a dictionary of custom JSON members not recognized by this API where each key is the property name read from JSON.
        /// </summary>
        /// <remarks>UnknownJson is intended for use when unknown JSON properties are present in a JSON Form Definition authored directly in JSON.</remarks>
        /// <seealso cref="FormElement.ToJson"/>
        /// <since>200.3.0</since>
        [Obsolete("Use FormElement.toJson() to get all the object's JSON data")]
        public IReadOnlyDictionary<string, object?> UnknownJson => RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreReference, c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));

        /// <summary>
        /// Built on first read of UnsupportedJson and kept for the life of the element.
        /// </summary>
        RuntimeStringObjectDictionary? _unsupportedJson;

        /// <summary>
        /// Gets a dictionary of custom JSON members explicitly not supported by this API where each key is the property name read from JSON.
        /// </summary>
        /// <remarks>UnsupportedJson is intended for use when unknown JSON properties are present in a JSON Form Definition authored directly in JSON
        /// and the JSON has been marked to identify <see cref="UnsupportedJson"/> themselves as not supported by the API.
        /// Use <see cref="FormElement.ToJson"/> to get all the object's JSON data.</remarks>
        /// <seealso cref="FormElement.ToJson"/>
        /// <since>200.3.0</since>
        [Obsolete("Use FormElement.toJson() to get all the object's JSON data")]
        public IReadOnlyDictionary<string, object?> UnsupportedJson => RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreReference, c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));

        #region FormElement Actions

        /// <summary>
        /// IsVisible reads the core directly, so the passed flag is unused.
        /// </summary>
        void ICoreCallback_FormElement_IsVisibleChanged.IsVisibleChanged(bool isVisible) => RaisePropertyChanged(nameof(IsVisible));

        #endregion FormElement Actions

        #region Event Handlers

        /// <summary>
        /// Explicit implementation: handlers attach through the interface, shared by all element
        /// kinds.
        /// </summary>
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add => _propertyChangedEventHandler += value;

            remove => _propertyChangedEventHandler -= value;
        }

        /// <summary>
        /// Derived elements call this for their own properties, so every notification goes through
        /// SyncContext.
        /// </summary>
        private protected void RaisePropertyChanged(string propertyName) => EventHelper.InvokeSyncContext(_propertyChangedEventHandler, SyncContext, this, propertyName);

        private PropertyChangedEventHandler? _propertyChangedEventHandler;

        #endregion Event Handlers

        /// <summary>
        /// Returns the raw JSON string for the current form element.
        /// </summary>
        /// <returns>A raw JSON string.</returns>
        /// <since>200.3.0</since>
        public string ToJson() => CoreReference.ToJSON();
    }
}
