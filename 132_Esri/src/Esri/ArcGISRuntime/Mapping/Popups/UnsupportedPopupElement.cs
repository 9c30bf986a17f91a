using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Represents a custom or unknown popup element.
    /// </summary>
    /// <remarks>
    /// <para>When PopupManager opens a popup, any popup elements in the popup definition are converted to
    /// prepared popup elements. Custom or unknown popup elements are converted to this object.
    /// </para>
    /// </remarks>
    public sealed class UnsupportedPopupElement : PopupElement
    {
        /// <summary>
        /// Both dictionaries are created lazily on first access and then reused for the life of the
        /// element.
        /// </summary>
        private RuntimeStringObjectDictionary? _unknownJson;
        private RuntimeStringObjectDictionary? _unsupportedJson;

        /// <summary>
        /// Private so wrappers over existing core objects are made only through CreateFromCore.
        /// </summary>
        private UnsupportedPopupElement(CoreUnsupportedPopupElement corePopupElement) : base(corePopupElement)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("corePopupElement")]
        internal static UnsupportedPopupElement? CreateFromCore(CoreUnsupportedPopupElement? corePopupElement)
        {
            // A null core element maps to a null wrapper.
            if (corePopupElement is null)
            {
                return null;
            }

            return new UnsupportedPopupElement(corePopupElement);
        }

        /// <summary>
        /// Gets unknown JSON.
        /// </summary>
        /// <value>Unknown JSON.</value>
        ///<remarks>
        ///<para>
        /// Append the unknown JSON to the end of the popup definition JSON which will then be understood by an external client; e.g, a web browser. If the return value is null, there is no unmodified JSON for this object.
        /// Use ToJson() to get all the object's JSON data.
        ///</para>
        ///</remarks>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object?> UnknownJson
        {
            get
            {
                // The getter never returns null; when the core has no unknown JSON the dictionary
                // is created over whatever the core returns rather than being skipped.
                return RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CorePopupElement, static c => new RuntimeStringObjectDictionary(c.UnknownJSON, true));
            }
        }

        /// <summary>
        /// Gets unsupported JSON.
        /// </summary>
        /// <value>Unsupported JSON.</value>
        ///<remarks>
        ///<para>
        /// Append the unsupported JSON to the end of the popup definition JSON which will then be understood by an external client; e.g, a web browser. If the return value is null, there is no unmodified JSON for this object.
        /// Use ToJson() to get all the object's JSON data.
        ///</para>
        ///</remarks>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object?> UnsupportedJson
        {
            get
            {
                // Built once and cached like UnknownJson, so later changes in the core are
                // reflected only as far as the wrapping dictionary reads through to it.
                return RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CorePopupElement, static c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, true));
            }
        }
    }
}
