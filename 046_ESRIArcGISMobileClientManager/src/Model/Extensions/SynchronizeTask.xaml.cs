/*
 * WPF editor control that wraps the mobile client library's synchronization SynchronizeTask and
 * exposes its post-update settings, name and description as bindable properties with change
 * notification. The auto-post interval is stored in either AutoPostHours or AutoPostMinutes of
 * PostUpdateSettings. A value of -1 in the unused one marks which unit is active, and the
 * AutoPostTimeUnit property switches between the two. XML serialization passes straight through to
 * the wrapped task.
 */
using System;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using System.Windows;
using System.Collections.ObjectModel;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    /// <summary>
    /// Interaction logic for SynchronizeTask.xaml
    /// </summary>
    public partial class SynchronizeTask : UserControl, IProjectTask, IXmlSerializable, System.ComponentModel.INotifyPropertyChanged
    {
        private ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask m_synchronizeTask;
        /// <summary>
        /// Choice lists for the interval combo box; TimeInterval picks one of them according to the
        /// current unit.
        /// </summary>
        private double[] m_minuteValues = { 1, 5, 10, 15, 30, 45, 60 };
        private double[] m_hourValues = { 1, 2, 6, 12, 24, 48, 72 };
        private AutoPostTimeUnit m_autoPostTimeUnit;
        private double[] m_timeInterval;
        private ObservableCollection<AutoPostOption> m_autoPostOptions = new ObservableCollection<AutoPostOption>();
        private ObservableCollection<AutoPostTimeUnit> m_autoPostTimeUnitOptions = new ObservableCollection<AutoPostTimeUnit>();

        /// <summary>
        /// Leaves the wrapped task null and both option collections empty, so only
        /// InitializeComponent runs.
        /// </summary>
        public SynchronizeTask()
        {
            InitializeComponent();
        }

        public SynchronizeTask(ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask synchronizeTask)
        {
            // Every value of each enum is offered, in the order Enum.GetValues returns them.
            foreach (AutoPostOption value in Enum.GetValues(typeof(AutoPostOption)))
            {
                m_autoPostOptions.Add(value);
            }
            foreach (AutoPostTimeUnit value in Enum.GetValues(typeof(AutoPostTimeUnit)))
            {
                m_autoPostTimeUnitOptions.Add(value);
            }
            m_synchronizeTask = synchronizeTask;
            // An AutoPostMinutes of -1 means the task was saved in hours; otherwise
            // m_autoPostTimeUnit keeps the enum's default value. For example, minutes -1 and hours
            // 6 starts the control in hours mode showing 6.
            if (m_synchronizeTask != null && m_synchronizeTask.PostUpdateSettings.AutoPostMinutes == -1)
                m_autoPostTimeUnit = AutoPostTimeUnit.Hours;

            InitializeComponent();
        }

        public AutoPostOption AutoPostOption
        {
            get { return m_synchronizeTask.PostUpdateSettings.AutoPostOption; }
            set
            {
                if (m_synchronizeTask.PostUpdateSettings.AutoPostOption != value)
                {
                    m_synchronizeTask.PostUpdateSettings.AutoPostOption = value;
                    RaisePropertyChanged("AutoPostOption");
                }

            }
        }

        public ObservableCollection<AutoPostOption> AutoPostOptions
        {
            get { return m_autoPostOptions; }
        }

        public ObservableCollection<AutoPostTimeUnit> AutoPostTimeUnits
        {
            get { return m_autoPostTimeUnitOptions; }
        }

        /// <summary>
        /// The getter derives the list from AutoPostTimeUnit: hours mode offers values from 1 to
        /// 72, and any other unit offers values from 1 to 60.
        /// </summary>
        public double[] TimeInterval
        {
            get
            {
                if (AutoPostTimeUnit == AutoPostTimeUnit.Hours)
                    return m_hourValues;
                return m_minuteValues;
            }
            internal set
            {
                m_timeInterval = value;
                RaisePropertyChanged("TimeInterval");
            }
        }

        /// <summary>
        /// Reads and writes whichever of AutoPostHours or AutoPostMinutes matches the current unit,
        /// so the same number means hours or minutes depending on AutoPostTimeUnit. For example,
        /// setting 6 in hours mode sets AutoPostHours to 6.
        /// </summary>
        public double AutoPostTime
        {
            get
            {
                if (AutoPostTimeUnit == AutoPostTimeUnit.Hours)
                    return m_synchronizeTask.PostUpdateSettings.AutoPostHours;
                return m_synchronizeTask.PostUpdateSettings.AutoPostMinutes;
            }
            set
            {
                if (AutoPostTimeUnit == AutoPostTimeUnit.Hours)
                {
                    m_synchronizeTask.PostUpdateSettings.AutoPostHours = value;
                }
                else
                {
                    m_synchronizeTask.PostUpdateSettings.AutoPostMinutes = value;
                }
                RaisePropertyChanged("AutoPostTime");
            }
        }

        public AutoPostTimeUnit AutoPostTimeUnit
        {
            get { return this.m_autoPostTimeUnit; }
            set
            {
                if (m_autoPostTimeUnit != value)
                {
                    m_autoPostTimeUnit = value;

                    // The setting for the unit being left is set to -1, the marker the constructor
                    // checks to restore the unit. The value stored for the new unit is not touched
                    // here.
                    if (AutoPostTimeUnit == AutoPostTimeUnit.Hours)
                    {
                        m_synchronizeTask.PostUpdateSettings.AutoPostMinutes = -1;
                        TimeInterval = m_hourValues;
                    }
                    else
                    {
                        m_synchronizeTask.PostUpdateSettings.AutoPostHours = -1;
                        TimeInterval = m_minuteValues;
                    }

                    RaisePropertyChanged("AutoPostTimeUnit");
                    // AutoPostTime is announced too, because its getter now reads the other
                    // setting.
                    RaisePropertyChanged("AutoPostTime");
                    RaisePropertyChanged("TimeInterval");
                }
            }
        }

        #region  IProjectTask Members

        public string DisplayName
        {
            get
            {
                return m_synchronizeTask.Name;
            }
            set 
            {
                if (m_synchronizeTask.Name != value)
                {
                    m_synchronizeTask.Name = value;
                    RaisePropertyChanged("DisplayName");
                }
            }
        }


        public string Description
        {
            get
            {
                return m_synchronizeTask.Description;
            }
            set
            {
                if (m_synchronizeTask.Description != value)
                {
                    m_synchronizeTask.Description = value;
                    RaisePropertyChanged("Description");
                }
            }
        }

        public string AssemblyQualifiedName
        {
            get
            {
                return Utility.FormatAssemblyQualifiedString(m_synchronizeTask.GetType().AssemblyQualifiedName);
            }
        }

        public System.Windows.Media.ImageSource Icon
        {
            get
            {
                return m_synchronizeTask.ImageSource;
            }
        }

        public FeatureInfoTypeDictionary FeatureInfoTypeDictionary
        {
            get;
            set;
        }

        #endregion
        #region IXmlSerializable Members

        /// <summary>
        /// Returning null from GetSchema is the usual IXmlSerializable convention.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reading and writing delegate entirely to the wrapped task, so the XML format is whatever
        /// that task defines, and the control adds nothing of its own.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            m_synchronizeTask.ReadXml(reader);
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            m_synchronizeTask.WriteXml(writer);
        }

        #endregion
        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// Items that are not doubles, such as a null selection when the list is replaced, are
        /// ignored. A double is written through AutoPostTime into the setting for the current unit.
        /// </summary>
        private void timeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            object item = comboBox.SelectedItem;
            if (item is double)
            {
                this.AutoPostTime = (double)item;
            }
        }
    }

}
