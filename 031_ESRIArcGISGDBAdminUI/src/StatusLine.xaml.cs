/*
 * Code-behind for a status bar user control. It exposes a display text, an on/off switch for that
 * text, two counts and a last-refresh time as dependency properties that the XAML markup and its
 * owners can bind to. The constructor only loads the markup, and the control has no other logic.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.GDBAdminUI
{
    /// <summary>
    /// Interaction logic for StatusLine.xaml
    /// </summary>
    public partial class StatusLine : UserControl
    {
        public StatusLine()
        {
            InitializeComponent();
        }

        #region Dependency Properties

        /// <summary>
        /// ShowText defaults to true.
        /// </summary>
        public static readonly DependencyProperty ShowTextProperty = DependencyProperty.Register("ShowText", typeof(bool), typeof(StatusLine), new UIPropertyMetadata(true));
        /// <summary>
        /// The empty-string default keeps Text non-null until a value is bound or set.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(StatusLine), new UIPropertyMetadata(""));
        /// <summary>
        /// The field is named SelectedCountProperty, but it is registered as "VisibleCount", so
        /// bindings and XAML must use that name.
        /// </summary>
        public static readonly DependencyProperty SelectedCountProperty = DependencyProperty.Register("VisibleCount", typeof(int), typeof(StatusLine), new UIPropertyMetadata(0));
        public static readonly DependencyProperty CountProperty = DependencyProperty.Register("Count", typeof(int), typeof(StatusLine), new UIPropertyMetadata(0));

        /// <summary>
        /// A nullable DateTime with a null default, so no time is held until a value is assigned.
        /// </summary>
        public static readonly DependencyProperty LastRefreshProperty = DependencyProperty.Register("LastRefresh", typeof(DateTime?), typeof(StatusLine), new UIPropertyMetadata(null));
        #endregion

        #region Properties

        public bool ShowText
        {
            get { return (bool)GetValue(ShowTextProperty); }
            set { SetValue(ShowTextProperty, value); }
        }
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public int VisibleCount
        {
            get { return (int)GetValue(SelectedCountProperty); }
            set { SetValue(SelectedCountProperty, value); }
        }
        public int Count
        {
            get { return (int)GetValue(CountProperty); }
            set { SetValue(CountProperty, value); }
        }
        public DateTime? LastRefresh
        {
            get { return (DateTime?)GetValue(LastRefreshProperty); }
            set { SetValue(LastRefreshProperty, value); }
        }
        #endregion
    }
}
