/*
 * Shows and edits the properties of one project extension held in the CurrentTask dependency
 * property, and presents that extension through the IProjectExtension, IProjectTask and
 * IXmlSerializable members. Assigning CurrentTask moves this control's PropertyChanged
 * subscription from the previous extension to the new one. It also hands the new one to the
 * controlList resource, whose items get a combo box, check box or text box template from
 * OnDataTemplateRequested. Every change the extension reports is re-announced as DisplayName and
 * CurrentTask changes. XML reading and writing use XmlSerializer on the runtime type of
 * CurrentTask, so it must be assigned before ReadXml.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging;
using ESRI.ArcGIS.Mobile.Client.Extensions.SignIn;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.ClientManager.TemplateSelectors;
using ExtensionProperty = ESRI.ArcGIS.Mobile.ClientManager.Extensions.ExtensionProperty;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public partial class ExtensionPropertyEditor : UserControl, IProjectExtension, IProjectTask, IXmlSerializable, INotifyPropertyChanged
    {
        public ExtensionPropertyEditor()
        {
            this.InitializeComponent();
        }


        #region CurrentTask Property

        /// <summary>
        /// Registered with a change callback, so every assignment, including the one made in
        /// ReadXml, runs SetTaskProperty.
        /// </summary>
        public static readonly DependencyProperty TaskProperty =
            DependencyProperty.Register(
                "CurrentTask",
                typeof(ESRI.ArcGIS.Mobile.Client.ProjectExtension),
                typeof(ExtensionPropertyEditor),
                new FrameworkPropertyMetadata(
                    new PropertyChangedCallback(TaskPropertyChangedCallback)));

        public ESRI.ArcGIS.Mobile.Client.ProjectExtension CurrentTask
        {
            get { return (ESRI.ArcGIS.Mobile.Client.ProjectExtension)GetValue(TaskProperty); }
            set { SetValue(TaskProperty, value); }
        }

        private static void TaskPropertyChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            ExtensionPropertyEditor textPaneContent = (ExtensionPropertyEditor)property;
            textPaneContent.SetTaskProperty(args.OldValue as ESRI.ArcGIS.Mobile.Client.ProjectExtension, args.NewValue as ESRI.ArcGIS.Mobile.Client.ProjectExtension);
        }

        private void SetTaskProperty(ESRI.ArcGIS.Mobile.Client.ProjectExtension oldValue, Client.ProjectExtension newValue)
        {
            if (oldValue == newValue) { return; }
            
            INotifyPropertyChanged inpcOld = oldValue as INotifyPropertyChanged;
            // Detaching from the old extension keeps its later changes from refreshing this
            // editor.
            if (inpcOld != null) { inpcOld.PropertyChanged -= new PropertyChangedEventHandler(this.OnTaskPropertyChanged); }

            INotifyPropertyChanged inpcNew = newValue as INotifyPropertyChanged;
            // A task that does not raise change notifications is still handed to the property
            // list, only without a subscription.
            if (inpcNew != null) { inpcNew.PropertyChanged += new PropertyChangedEventHandler(this.OnTaskPropertyChanged); }

            // FindResource throws when no controlList resource is found, and the cast fails for
            // any type other than ExtensionPropertyCollection.
            ExtensionPropertyCollection controlList = (ExtensionPropertyCollection)this.FindResource("controlList");
            controlList.Task = newValue;
        }

        /// <summary>
        /// Whichever property of the extension changed, DisplayName and CurrentTask are both
        /// reported as changed.
        /// </summary>
        private void OnTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged("DisplayName");
            this.RaisePropertyChanged("CurrentTask");
        }

        #endregion //CurrentTask Property

        /// <summary>
        /// Checks the enumeration flag before the boolean flag, so a property flagged as both gets
        /// the combo box. Items that are not an ExtensionProperty get no template, and the event
        /// stays unhandled.
        /// </summary>
        private void OnDataTemplateRequested(object sender, DataTemplateRequestedEventArgs e)
        {
            ExtensionProperty ep = e.Item as ExtensionProperty;
            if (ep == null) { return; }

            if (ep.IsEnumertaion)
            {
                e.Template = this.FindResource("comboboxDataTemplate") as DataTemplate;
            }
            else if (ep.IsBoolean)
            {
                e.Template = this.FindResource("checkBoxDataTemplate") as DataTemplate;
            }
            else
            {
                e.Template = this.FindResource("textboxDataTemplate") as DataTemplate;
            }

            e.Handled = true;
        }

        #region IProjectExtension Members

        #region Tack Cycle

        /// <summary>
        /// Each read also writes the chosen text into txtTitle, which refreshes the heading. Task
        /// instances give their Name, the field crew and sign-in extensions give resource strings,
        /// and any other type gives its runtime class name.
        /// </summary>
        public string DisplayName
        {
            get 
            {
                if (this.CurrentTask == null) { return null; }
                if (this.CurrentTask is Task)
                {
                    this.txtTitle.Text = ((Task)this.CurrentTask).Name;
                }
                else if (CurrentTask is FieldCrewLoggingExtension)
                {
                    this.txtTitle.Text = ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources.FieldCrewExtensionDisplayname;
                }
                else if (this.CurrentTask is SignInExtension)
                {
                    this.txtTitle.Text = ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources.SignInExtension_DisplayName;
                }
                else
                {
                    this.txtTitle.Text = this.CurrentTask.GetType().Name;
                }
                return this.txtTitle.Text;
            }
        }

        /// <summary>
        /// Only Task instances supply a description; any other extension, or none, yields null.
        /// </summary>
        public string Description
        {
            get 
            {
                if (this.CurrentTask == null) { return null; }
                if (this.CurrentTask is Task)
                {
                    return ((Task)this.CurrentTask).Description;
                }
                return null;
            }
        }

        public string AssemblyQualifiedName
        {
            get
            {
                if (this.CurrentTask == null) { return null; }
                // Built from the runtime type of the current extension, not from this editor's own
                // type.
                return Utility.FormatAssemblyQualifiedString(this.CurrentTask.GetType().AssemblyQualifiedName);
            }
        }

        #endregion Tack Cycle

        public SupportedPlatform SupportedPlatform
        {
            get { return ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions.SupportedPlatform.All;}
        }

        public bool CanExtendFeatureLayerProperties
        {
            get { return false; }
        }

        public FeatureLayerDataSource FeatureLayerDataSource
        {
            get;
            set;
        }

        public FeatureInfoTypeDictionary FeatureInfoTypeDictionary
        {
            get;
            set;
        }

        #endregion

        #region ESRI.ArcGIS.Mobile.ClientManager.Model.IProjectTask

        /// <summary>
        /// As with Description, only a Task supplies an image.
        /// </summary>
        public System.Windows.Media.ImageSource Icon
        {
            get 
            {
                if (this.CurrentTask == null) 
                {
                    return null;
                }
                if (this.CurrentTask is Task)
                {
                    return ((Task)this.CurrentTask).ImageSource;
                }
                return null;
            }
        }
        #endregion

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Deserializes into the runtime type of the current extension and replaces CurrentTask,
        /// which through the change callback resubscribes and refreshes controlList. A result that
        /// is not a ProjectExtension sets CurrentTask to null.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (this.CurrentTask != null)
            {
                XmlSerializer serializer = new XmlSerializer(this.CurrentTask.GetType());
                CurrentTask = serializer.Deserialize(reader) as ESRI.ArcGIS.Mobile.Client.ProjectExtension;
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            if (this.CurrentTask != null)
            {
                XmlSerializer serializer = new XmlSerializer(this.CurrentTask.GetType());
                // Writes the current extension itself, not this control; nothing is written when
                // CurrentTask is null.
                serializer.Serialize(writer, this.CurrentTask);
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
