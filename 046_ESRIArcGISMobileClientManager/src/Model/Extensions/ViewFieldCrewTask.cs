/*
 * A WPF control that wraps the client library's view field crew task for editing within a project.
 * Name, description, refresh interval and active-status threshold are read from and written to the
 * wrapped task. Each setter raises PropertyChanged only when the value actually changes. XML
 * reading and writing are delegated wholly to the wrapped task. Both constructors make sure the
 * task's page has a FieldCrewViewModel before InitializeComponent runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using System.Xml.Serialization;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Client.Extensions.SignIn;
using System.Xml.Schema;
using System.Xml;
using ClientViewFieldCrewTask = ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew.ViewFieldCrewTask;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public partial class ViewFieldCrewTask : UserControl, IProjectTask, IXmlSerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds all task state; the properties below are views onto it.
        /// </summary>
        private ClientViewFieldCrewTask m_viewFieldCrewTask;
        public ViewFieldCrewTask()
        {
            m_viewFieldCrewTask = new ClientViewFieldCrewTask();
            m_viewFieldCrewTask.ViewFieldCrewPage.ViewModel = new FieldCrewViewModel();
            InitializeComponent();
        }

        /// <summary>
        /// Reuses an existing task and keeps any view model it already has; only a missing one is
        /// replaced.
        /// </summary>
        public ViewFieldCrewTask(ClientViewFieldCrewTask crewTask)
        {
            m_viewFieldCrewTask = crewTask;
            if(m_viewFieldCrewTask.ViewFieldCrewPage.ViewModel == null)
                m_viewFieldCrewTask.ViewFieldCrewPage.ViewModel = new FieldCrewViewModel();
            InitializeComponent();
        }

        #region IProjectTask Members

        public string DisplayName
        {
            get
            {
                return m_viewFieldCrewTask.Name;
            }
            set
            {
                if (m_viewFieldCrewTask.Name == value)
                    return;
                m_viewFieldCrewTask.Name = value;
                RaisePropertyChanged("DisplayName");
            }
        }

        public string Description
        {
            get
            {
                return m_viewFieldCrewTask.Description;
            }
            set
            {
                if (m_viewFieldCrewTask.Description == value)
                    return;
                m_viewFieldCrewTask.Description = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// The type name of the wrapped client task is returned, not the name of this control,
        /// after passing through Utility.FormatAssemblyQualifiedString.
        /// </summary>
        public string AssemblyQualifiedName
        {
            get 
            {
                return Utility.FormatAssemblyQualifiedString(m_viewFieldCrewTask.GetType().AssemblyQualifiedName);
            }
        }

        public System.Windows.Media.ImageSource Icon
        {
            get { return this.m_viewFieldCrewTask.ImageSource; }
        }

        /// <summary>
        /// Stored only on this control; it is not written by WriteXml, which delegates entirely to
        /// the wrapped task.
        /// </summary>
        public FeatureInfoTypeDictionary FeatureInfoTypeDictionary {get; set;} 

        #endregion

        public int RefreshInterval
        {
            get
            {
                return m_viewFieldCrewTask.RefreshInterval;
            }
            set
            {
                if (m_viewFieldCrewTask.RefreshInterval == value)
                    return;
                m_viewFieldCrewTask.RefreshInterval = value;
                RaisePropertyChanged("RefreshInterval");
            }
        }

        public int ActiveStatusThreshold
        {
            get
            {
                return m_viewFieldCrewTask.ActiveStatusThreshold;
            }
            set
            {
                if (m_viewFieldCrewTask.ActiveStatusThreshold == value)
                    return;
                m_viewFieldCrewTask.ActiveStatusThreshold = value;
                RaisePropertyChanged("ActiveStatusThreshold");
            }
        }

        #region IXmlSerializable Members
        /// <summary>
        /// No schema is supplied; serialization relies solely on ReadXml and WriteXml.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// The reader state is left for the wrapped task to consume.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            m_viewFieldCrewTask.ReadXml(reader);
        }


        public void WriteXml(XmlWriter writer)
        {
            m_viewFieldCrewTask.WriteXml(writer);
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

        }
        #endregion
    }
}
