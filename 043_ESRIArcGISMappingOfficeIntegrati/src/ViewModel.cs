/*
 * Holds the map view's settings as a bindable object and saves and restores them as text. Most
 * setters raise PropertyChanged only when the value really changes. ZoomToVisibleRange and
 * SnapToLevels raise it on every assignment, and AllowUserToChangeBaseMapInRunMode never raises
 * it. Members marked DataMember round-trip through ToJson and FromJson. The context menu items are
 * kept only in memory: RemoveMapCommand finds one by Id, and Dispose disposes their commands.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;



namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Only properties marked DataMember are serialized, so ContextMenuItems and RemoveMapCommand
    /// never reach the saved text. EmitDefaultValue = false leaves false and null values out of the
    /// output.
    /// </summary>
    [DataContract]
    public sealed class ViewModel : INotifyPropertyChanged, IDisposable
    {
        #region Fields

        private bool _showRibbonInterface = false;
        /// <summary>
        /// Created lazily by the ContextMenuItems getter, so this field stays null until that
        /// getter runs.
        /// </summary>
        private ObservableCollection<ContextMenuItem> _contextMenuItems;
        private bool _supportsFullScreenModeToggle = false;
        private bool _isEditMode = false;

        #endregion

        #region Properties

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool ShowRibbonInterface
        {
            get { return _showRibbonInterface; }
            set
            {
                if (_showRibbonInterface != value)
                {
                    _showRibbonInterface = value;
                    OnPropertyChanged("ShowRibbonInterface");
                }
            }
        }

        /// <summary>
        /// Scans the list in order and returns the Command of the first item whose Id equals
        /// "RemoveMapCommand" exactly, comparing case-sensitively. It returns null when the list is
        /// missing or empty, or when no item matches. It reads the field directly, so it never
        /// creates the list, and it raises no change notice when items are added later.
        /// </summary>
        public ICommand RemoveMapCommand 
        {
            get
            {
                if ((_contextMenuItems != null) && (_contextMenuItems.Count > 0))
                {
                    foreach (ContextMenuItem item in _contextMenuItems)
                    {
                        if (item.Id == "RemoveMapCommand")
                        {
                            return item.Command;
                        }
                    }
                }
                
                return null;
            }
        }

        public ObservableCollection<ContextMenuItem> ContextMenuItems
        {
            get
            {
                // Because of this fallback the getter never returns null, even after the setter
                // has stored null.
                if (_contextMenuItems == null)
                {
                    _contextMenuItems = new ObservableCollection<ContextMenuItem>();
                }
                return _contextMenuItems;
            }
            set
            {
                // Compares references only, so assigning the same instance raises nothing. Changes
                // inside the collection come from its own events, not from here.
                if (!ReferenceEquals(_contextMenuItems, value))
                {
                    _contextMenuItems = value;
                    OnPropertyChanged("ContextMenuItems");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool SupportsFullScreenModeToggle
        {
            get { return _supportsFullScreenModeToggle; }
            set
            {
                if (_supportsFullScreenModeToggle != value)
                {
                    _supportsFullScreenModeToggle = value;
                    OnPropertyChanged("SupportsFullScreenModeToggle");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsEditMode
        {
            get
            {
                return _isEditMode;
            }
            set
            {
                if (_isEditMode != value)
                {
                    _isEditMode = value;
                    OnPropertyChanged("IsEditMode");
                    
                }
            }
        }
        #endregion

        #region Properties: Persisted from 3.x

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string InfographicsConfig
        {
            get
            {
                return _infographicsConfig;
            }
            set
            {
                if (_infographicsConfig != value)
                {
                    _infographicsConfig = value;
                    OnPropertyChanged("InfographicsConfig");
                }
            }
        }

        /// <summary>
        /// This setter raises no PropertyChanged, so bindings won't refresh when the value is set
        /// in code.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool AllowUserToChangeBaseMapInRunMode
        {
            get
            {
                return _allowUserToChangeBaseMapInRunMode;
            }
            set
            {
                _allowUserToChangeBaseMapInRunMode = value;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Color SelectionColor
        {
            get
            {
                return _selectionColor;
            }
            set
            {
                if (_selectionColor != value)
                {
                    _selectionColor = value;
                    OnPropertyChanged("SelectionColor");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool ZoomToVisibleRange
        {
            get
            {
                return _zoomToVisibleRange;
            }
            // Raises on every assignment, even when the value has not changed.
            set
            {
                _zoomToVisibleRange = value;
                OnPropertyChanged("ZoomToVisibleRange");
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool SnapToLevels
        {
            get
            {
                return _snapToLevels;
            }
            // Like ZoomToVisibleRange, this raises on every assignment, without an equality check.
            set
            {
                _snapToLevels = value;
                OnPropertyChanged("SnapToLevels");
            }
        }

        #endregion

        #region Fields: Persisted from 3.x

        /// <summary>
        /// Start-up defaults for the persisted properties. The title comes from the localized
        /// resources, and FromRgb(255, 255, 0) gives opaque yellow with alpha 255.
        /// </summary>
        private string _title = Strings.Map1;
        private string _infographicsConfig = string.Empty;
        private bool _allowUserToChangeBaseMapInRunMode = true;
        private Color _selectionColor = Color.FromRgb(255, 255, 0);
        private bool _zoomToVisibleRange = true;
        private bool _snapToLevels = true;

        #endregion

        #region Methods

        private void OnPropertyChanged(string propertyName)
        {
            // Copies the handler to a local first, so a subscriber that leaves between the null
            // check and the call can't cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string ToJson()
        {
            // Delegates to the XmlSerializer helper, so only DataMember properties appear in the
            // returned string.
            return XmlSerializer.Serialize<ViewModel>(this);
        }

        public static ViewModel FromJson(string json)
        {
            ViewModel result = XmlSerializer.Deserialize<ViewModel>(json);
            // When the helper yields null, a new instance with the field defaults is used instead,
            // so callers never receive null.
            if (result == null)
            {
                result = new ViewModel();
            }
            return result;
        }

        #endregion

        #region IDisposable Implementation
        /// <summary>
        /// Reading ContextMenuItems through the property creates an empty list if none existed yet.
        /// The items themselves stay in the list.
        /// </summary>
        public void Dispose()
        {
            if (this.ContextMenuItems != null)
            {
                foreach (ContextMenuItem item in this.ContextMenuItems)
                {
                    // Each disposable command is disposed and then cleared. A second Dispose call
                    // skips it, and RemoveMapCommand then returns null for that item.
                    if (item.Command != null && item.Command is IDisposable){
                        ((IDisposable)item.Command).Dispose();
                        item.Command = null;
                    }
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// Raised only through OnPropertyChanged, with the property's name as a string literal.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

    }
}
