using System;
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    ///<summary>
    /// Invalid geo-element state exception.
    ///</summary>
    ///<remarks>
    ///<para>
    ///Thrown in <see cref="PopupManager.Invalidate"/> if one or more geo-elements are in an invalid state.
    ///<para/>
    ///<para>See <see cref="PopupManager.Invalidate"/> for more information.
    ///</para>
    /// </remarks>
    [Obsolete]
    public class InvalidGeoElementStateException : AggregateException
    {
        /// <summary>
        /// Only this assembly can raise this exception; the inner exceptions describe each
        /// geo-element found invalid.
        /// </summary>
        internal InvalidGeoElementStateException(string message, IEnumerable<Exception> innerExceptions) : base(message, innerExceptions) { }
    }

    ///<summary>
    /// Represents an error that occurs when a method is called with a coded value that doesn't exist.
    ///</summary>
    ///<remarks>
    ///<para>
    /// Thrown in <see cref="PopupManager.UpdateFieldValue"/> if the coded value doesn't exist in the domain.
    ///<para/>
    ///<para/>See <see cref="PopupManager.UpdateFieldValue"/> for more information.
    ///<para/>
    /// </remarks>
    [Obsolete]
    public class InvalidCodedValueException : Exception
    {
        internal InvalidCodedValueException(string message) : base(message) { }
    }

    ///<summary>
    /// Represents an error that occurs when a method is called with a field group with contingency constraints that are not met.
    ///</summary>
    ///<remarks>
    ///<para>
    /// Thrown in <see cref="PopupManager.UpdateFieldValues(FieldGroup, Dictionary{string, object})"/> if the input value
    /// doesn't satisfy the input field's contingency constraint.
    ///<para/>
    ///<para/>See <see cref="PopupManager.UpdateFieldValues(FieldGroup, Dictionary{string, object})"/> for more information.
    ///<para/>
    /// </remarks>
    [Obsolete]
    public sealed class ContingencyValidationException : Exception
    {
        /// <summary>
        /// The message is built from fieldGroup.Name, so a null field group throws a
        /// NullReferenceException here before the exception is created.
        /// </summary>
        internal ContingencyValidationException(FieldGroup fieldGroup) : base("Contingency validation failed for field group " + fieldGroup.Name + ".")
        {
            FieldGroup = fieldGroup;
        }

        ///<summary>
        /// Get the field group with a contingency constraint.
        ///</summary>
        public FieldGroup FieldGroup { get; }
    }

    ///<summary>
    /// Invalid geo-element state exception.
    ///</summary>
    ///<remarks>
    ///<para>
    ///Thrown in <see cref="PopupManager.UpdateFieldValues(FieldGroup, Dictionary{string, object})"/> if the input value
    /// doesn't satisfy the input field's contingency constraint.
    ///<para/>
    ///<para/>See <see cref="PopupManager.UpdateFieldValues(FieldGroup, Dictionary{string, object})"/> for more information.
    ///</para>
    /// </remarks>
    [Obsolete]
    public sealed class ContingencyValidationAggregateException : AggregateException
    {
        /// <summary>
        /// Each inner exception carries its own field group, which is how FieldGroups can be
        /// derived from them.
        /// </summary>
        internal ContingencyValidationAggregateException(IEnumerable<ContingencyValidationException> innerExceptions) : base(
            "Contingency validation failed for one or more field groups.", innerExceptions)
        {
            // The list is materialized once here, so FieldGroups keeps the order of the inner
            // exceptions and later changes to the source sequence are not seen.
            FieldGroups = innerExceptions.Select(ex => ex.FieldGroup).ToList();
        }

        ///<summary>
        /// Get all field groups with contingency constraint that was not met.
        ///</summary>
        ///<remarks>
        ///<para> For each field group that has at least one of its input fields fail contingency,
        /// the field group is included in this list.
        ///</para>
        ///</remarks>
        public IReadOnlyCollection<FieldGroup> FieldGroups { get; }
    }
}
