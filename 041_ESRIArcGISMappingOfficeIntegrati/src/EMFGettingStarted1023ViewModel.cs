/*
 * Six small view models for tips, each implementing IGettingStartedViewModel and
 * INotifyPropertyChanged and differing only in the constant that Index returns. The values run
 * from 0 in TipViewModel1 to 5 in TipViewModel6. None keeps any state beyond its PropertyChanged
 * subscribers, so an instance's Index never changes.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Index is fixed at 0. Each class number is one more than its Index value, so TipViewModel1
    /// has 0 and TipViewModel6 has 5.
    /// </summary>
    internal class TipViewModel1 : IGettingStartedViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks PropertyChanged for null and then invokes it with this instance as sender. With
        /// no subscribers it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
         public int Index
        {
            get { return 0; }
        
        }
}
    /// <summary>
    /// Same shape as TipViewModel1, and only Index differs, returning 1.
    /// </summary>
    internal class TipViewModel2 : IGettingStartedViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public int Index
        {
            get { return 1; }

        }
    }
    /// <summary>
    /// Same pattern again, with Index returning 2.
    /// </summary>
    internal class TipViewModel3 : IGettingStartedViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public int Index
        {
            get { return 2; }

        }
    }
    /// <summary>
    /// Index returns 3. The six classes use 0 to 5 with no repeats, so each value picks out exactly
    /// one class.
    /// </summary>
    internal class TipViewModel4 : IGettingStartedViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public int Index
        {
            get { return 3; }

        }
    }
    /// <summary>
    /// Same pattern, with Index returning 4.
    /// </summary>
    internal class TipViewModel5 : IGettingStartedViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public int Index
        {
            get { return 4; }

        }
    }
    /// <summary>
    /// Last of the six, with Index returning 5, the highest value used.
    /// </summary>
    internal class TipViewModel6 : IGettingStartedViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public int Index
        {
            get { return 5; }

        }
    }

}
