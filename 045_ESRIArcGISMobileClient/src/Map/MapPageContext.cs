/*
 * Holds the state a map page shows: left soft key, right menu items, tool widgets, title, icon,
 * widget flags, default map action, help and info text, and sketch geometry. Each settable
 * property raises PropertyChanged with its own name, so a bound view can refresh just that part.
 * Changes inside the right menu list are forwarded as a "RightMenuItems" property change. Dispose
 * releases only the left soft key.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System;
using ESRI.ArcGIS.Mobile.Client.Controls;

using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
    internal class MapPageContext : INotifyPropertyChanged, IDisposable
    {
        #region Private Instance Fields
        private MenuItem m_leftSoftKey;
        /// <summary>
        /// The collections are created once and exposed read-only, so callers edit their contents
        /// instead of replacing them.
        /// </summary>
        private MenuItemCollection m_rightMenuItems = new MenuItemCollection();
        private string m_title;
        private Bitmap m_smallIcon;

        private bool m_showIdentifyWidget;
        private bool m_showZoomWidgets;

        private MapAction m_defaultMapAction;
        private string m_helpText;
        private Geometry m_sketchGeometry;
        private string m_infoText;
       
        private ToolWidgetCollection m_toolWidgets = new ToolWidgetCollection();
        #endregion

        #region Constructors
        internal MapPageContext()
        {
            m_leftSoftKey = new MenuItem();
            // Any add, remove or reset in the right menu list surfaces as a property change. A
            // batch from AddRange arrives as a single notification.
            m_rightMenuItems.ListChanged += new ListChangedEventHandler(RightMenuItemsListChanged);
        }
        #endregion

        #region Public Interface

        public Geometry SketchGeometry
        {
            get
            {
                return m_sketchGeometry;
            }
            set
            {
                m_sketchGeometry = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("SketchGeometry"));
            }
        }

        void RightMenuItemsListChanged(object sender, ListChangedEventArgs e)
        {
            RaisePropertyChanged(new PropertyChangedEventArgs("RightMenuItems"));
        }


        public string InfoText
        {
            get
            {
                return m_infoText;
            }
            set
            {
                // Only InfoText skips notifying when the value is unchanged. Every other setter
                // raises PropertyChanged on each assignment, even with the same value.
                if (m_infoText == value)
                    return;

                m_infoText = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("InfoText"));
            }
        }

        /// <summary>
        /// Created in the constructor and set to null by Dispose, so reading it after disposal
        /// gives null.
        /// </summary>
        public MenuItem LeftSoftKey
        {
            get { return m_leftSoftKey; }
        }

        public MenuItemCollection RightMenuItems
        {
            get { return m_rightMenuItems; }
        }

        public ToolWidgetCollection ToolWidgets
        {
            get { return m_toolWidgets; }
        }

        public string Title
        {
            get { return m_title; }
            set 
            {
                m_title = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("Title"));
            }
        }

        public Bitmap SmallIcon
        {
            get { return m_smallIcon; }
            set 
            { 
                m_smallIcon = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("SmallIcon"));
            }
        }

        public bool ShowIdentifyWidget
        {
            get { return m_showIdentifyWidget; }
            set 
            {
                m_showIdentifyWidget = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("ShowIdentifyWidget"));
            }
        }

        public bool ShowZoomWidgets
        {
            get { return m_showZoomWidgets; }
            set 
            { 
                m_showZoomWidgets = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("ShowZoomWidgets"));
            }
        }

        public MapAction DefaultMapAction
        {
            get { return m_defaultMapAction; }
            set 
            {
                m_defaultMapAction = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("DefaultMapAction"));
            }
        }

        public string HelpText
        {
            get
            {
                return m_helpText;
            }
            set
            {
                m_helpText = value;
                RaisePropertyChanged(new PropertyChangedEventArgs("HelpText"));
            }
        }

        #endregion

        #region INotifyPropertyChanged Implementation
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The overridable hook runs before outside subscribers, so a subclass sees each change
        /// first.
        /// </summary>
        protected virtual void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            OnPropertyChanged( e );
            if( PropertyChanged != null )
				PropertyChanged( this, e );
        }

        protected virtual void OnPropertyChanged( PropertyChangedEventArgs e )
        {
        }
        #endregion

        #region IDisposable Implementation
        bool m_disposed;
        public void Dispose()
        {
            Dispose( true );
        }
        protected virtual void Dispose( bool disposing )
        {
            // A second call returns at once instead of disposing the soft key again.
            if( m_disposed )
                return;
            try
            {
                if (m_leftSoftKey != null)
                {
                    m_leftSoftKey.Dispose();
                    m_leftSoftKey = null;
                }
            }
            finally
            {
                // Set in finally, so the context counts as disposed even if disposing the menu
                // item throws. A later call will not retry.
                m_disposed = true;
            }
        }
        #endregion
    }
}
