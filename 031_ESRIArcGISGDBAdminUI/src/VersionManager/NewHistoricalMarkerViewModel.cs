/*
 * Bindable state for the new-marker dialog: a name and a marker time. A date chosen in the picker
 * replaces only the day of VersionDate and keeps its time of day. GetDatabaseTime overwrites the
 * whole time with the connection's current date and time, so Database must be set before it is
 * called.
 */
using System;
using System.Windows;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
    internal class NewHistoricalMarkerViewModel: DependencyObject
    {
        public string VersionName
        {
            get { return (string)GetValue(VersionNameProperty); }
            set { SetValue(VersionNameProperty, value); }
        }

        public static readonly DependencyProperty VersionNameProperty =
            DependencyProperty.Register("VersionName", typeof(string), typeof(NewHistoricalMarkerViewModel), 
            new UIPropertyMetadata(""));

        public DateTime DateForDatePicker
        {
            get { return (DateTime)GetValue(DateForDatePickerProperty); }
            set
            {
                SetValue(DateForDatePickerProperty, value);
            }
        }

        public static readonly DependencyProperty DateForDatePickerProperty =
            DependencyProperty.Register("DateForDatePicker", typeof(DateTime), typeof(NewHistoricalMarkerViewModel), 
            new UIPropertyMetadata(DateTime.Now, OnDateChanged));

        /// <summary>
        /// Unlike the HistoricalInfo callback, this rewrites VersionDate even when the day is
        /// unchanged; a time of 09:15:00 survives when a new day is picked.
        /// </summary>
        protected static void OnDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DateTime newDate = (DateTime)e.NewValue;
            DateTime old = (d as NewHistoricalMarkerViewModel).VersionDate;
            (d as NewHistoricalMarkerViewModel).VersionDate=new DateTime(newDate.Year, newDate.Month, newDate.Day, old.Hour, old.Minute, old.Second);
        }
        
        public DateTime VersionDate
        {
            get { return (DateTime)GetValue(VersionDateProperty); }
            set { SetValue(VersionDateProperty, value); }
            
        }

        public static readonly DependencyProperty VersionDateProperty =
            DependencyProperty.Register("VersionDate", typeof(DateTime), typeof(NewHistoricalMarkerViewModel), 
            new UIPropertyMetadata(DateTime.Now));

        public IDatabaseConnectionInfo2 Database { get; set; }

        public void GetDatabaseTime()
        {
            // ConnectionCurrentDateTime is cast to DateTime, replacing both the day and the time.
            VersionDate = (DateTime)Database.ConnectionCurrentDateTime;
        }
    }
}
