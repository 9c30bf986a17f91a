/*
 * Holds a feature layer's popup settings: a hyperlink field, a primary field, a tips flag and the
 * list of fields to show. Setters check the owning thread with the inherited EntryPoint. They call
 * RaiseChanged only when the new value differs, so assigning the same value notifies no one.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    sealed public class PopupFeatureLayerProperties : PopupLayerProperties
    {
        #region Private Fields (4)

        private string _hyperlinkField;
        private string _primaryField;
        private bool _showTips;
        private Collection<string> _popupFields;

        #endregion Private Fields

        #region Public Properties (4)

        public string HyperlinkField
        {
            get
            {
                EntryPoint();
                return _hyperlinkField;
            }
            set 
            {
                EntryPoint();
                // Ordinal comparison in which null and empty differ, so setting null over the
                // initial empty string raises a change.
                if (string.Equals(_hyperlinkField, value) == false)
                {
                    _hyperlinkField = value;
                    RaiseChanged();
                }
            }
        }

        public string PrimaryField
        {
            get
            {
                EntryPoint();
                return _primaryField;
            }
            set
            {
                EntryPoint();
                if (string.Equals(_primaryField, value) == false)
                {
                    _primaryField = value;
                    RaiseChanged();
                }
            }
        }

        public bool ShowTips
        {
            get
            {
                EntryPoint();
                return _showTips;
            }
            set
            {
                EntryPoint();
                if (this._showTips != value)
                {
                    _showTips = value;
                    RaiseChanged();
                }
            }
        }

        /// <summary>
        /// The getter skips EntryPoint. The setter compares by reference, so assigning a new
        /// collection with identical items still raises a change, while adding items to the current
        /// collection raises none.
        /// </summary>
        public Collection<string> PopupFields 
        {
            get
            {
                return _popupFields;
            }
            set
            {
                EntryPoint();
                bool raiseChange = (_popupFields != value);
                _popupFields = value;
                if (raiseChange)
                {
                    RaiseChanged();
                }
            } 
        }
        #endregion Public Properties

        #region Constructors (1)

        /// <summary>
        /// Strings start empty rather than null and the field list starts empty, so getters never
        /// return null before the first set.
        /// </summary>
        public PopupFeatureLayerProperties()
        {
            OnConstruction();
            _popupFields = new Collection<string>();
            _hyperlinkField = String.Empty;
            _primaryField = String.Empty;
        }

        #endregion Constructors

    }
}
