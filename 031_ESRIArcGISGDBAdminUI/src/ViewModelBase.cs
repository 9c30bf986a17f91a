using System;
using System.Windows;

namespace ESRI.ArcGIS.GDBAdminUI
{
    /// <summary>
    /// Base for the tab view models. It gives each one the shared connection and a last-refresh
    /// time.
    /// </summary>
    class ViewModelBase : DependencyObject
    {
        #region Dependency Properties

        public static readonly DependencyProperty ConnectionProperty =
            DependencyProperty.Register("Connection", typeof(ConnectionViewModel), typeof(ViewModelBase), new UIPropertyMetadata(null));

        // the last time this window was refreshed.
        public static readonly DependencyProperty LastRefreshProperty =
            DependencyProperty.Register("LastRefresh", typeof(DateTime?), typeof(ViewModelBase), new UIPropertyMetadata(null));
        #endregion

        #region Properties

        // Connection - give the view model access to the connection view model
        public ConnectionViewModel Connection
        {
            get { return (ConnectionViewModel)GetValue(ConnectionProperty); }
            set { SetValue(ConnectionProperty, value); }
        }

        // IsConnected - trigger changes when the connection changes connectivity
        public bool IsConnected
        {
            // Computed on every read and false while no Connection is set. It is a plain property,
            // so it raises no change notification of its own.
            get
            {
                return Connection != null && Connection.IsConnected;
            }
        }

        /// <summary>
        /// Null until a value is assigned.
        /// </summary>
        public DateTime? LastRefresh
        {
            get { return (DateTime?)GetValue(LastRefreshProperty); }
            set { SetValue(LastRefreshProperty, value); }
        }
        #endregion

        /// <summary>
        /// Update the items in the model, by default it does nothing.
        /// </summary>
        public virtual void Refresh()
        {
        }
    }
}
