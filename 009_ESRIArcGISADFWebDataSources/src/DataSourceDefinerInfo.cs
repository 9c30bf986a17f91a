using System;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    /// <summary>
    /// This class provides text that is displayed in the DataSource editor of the adminsite.We create this class to incorporate simplified localization support
    /// when text is concatenated.
    /// </summary>
    [Serializable]
    public class DataSourceDefinerInfo
    {
        /// <summary>
        /// Each UIParameter holds the label text for one input of the data source editor; each is
        /// null until set.
        /// </summary>
        private UIParameter dataSourceDefinition;
        private UIParameter identity;
        private UIParameter identityUserName;
        private UIParameter identityPassword;
        private UIParameter identityDomain;

        /// <summary>
        /// Whether the editor allows the identity to be left out for this data source type.
        /// </summary>
        private bool identityOptional;
        /// <summary>
        /// Text shown for the choice of no identity.
        /// </summary>
        private string identityOptionalText;
        private string addButtonText;
        private string cancelButtonText;

        /// <summary>
        /// default constructor
        /// </summary>
        public DataSourceDefinerInfo()
        {
        }

        /// <summary>
        /// parameterized constructor.
        /// </summary>
        /// <param name="dataSourceDefinition"></param>
        /// <param name="identity"></param>
        /// <param name="identityUserName"></param>
        /// <param name="identityPassword"></param>
        /// <param name="identityDomain"></param>
        /// <param name="identityOptional"></param>
        /// <param name="identityOptionalText"></param>
        /// <param name="addButtonText"></param>
        /// <param name="cancelButtonText"></param>
        public DataSourceDefinerInfo(UIParameter dataSourceDefinition, UIParameter identity, UIParameter identityUserName, UIParameter identityPassword, UIParameter identityDomain, bool identityOptional, string identityOptionalText, string addButtonText, string cancelButtonText)
        {
            // Fields are assigned by name, so the argument order of the constructor does not have
            // to match the assignment order.
            this.dataSourceDefinition = dataSourceDefinition;
            this.identity = identity;
            this.identityPassword = identityPassword;
            this.identityDomain = identityDomain;
            this.identityUserName = identityUserName;
            this.identityOptional = identityOptional;
            this.identityOptionalText = identityOptionalText;
            this.addButtonText = addButtonText;
            this.cancelButtonText = cancelButtonText;
        }

        /// <summary>
        /// returns the display string for data source definition.
        /// </summary>
        public UIParameter DataSourceDefinition
        {
            get { return this.dataSourceDefinition; }
            set { this.dataSourceDefinition = value; }
        }

        /// <summary>
        /// returns the display string for Connection type dropdown on the DataSources properties page in the admin site.
        /// </summary>
        public UIParameter Identity
        {
            get { return this.identity; }
            set { this.identity = value; }
        }

        /// <summary>
        /// returns the display string for the Username Identity Type textbox.
        /// </summary>
        public UIParameter IdentityUserName
        {
            get { return this.identityUserName; }
            set { this.identityUserName = value; }
        }

        /// <summary>
        /// returns the display string for the Password Identity Type textbox.
        /// </summary>
        public UIParameter IdentityPassword
        {
            get { return this.identityPassword; }
            set { this.identityPassword = value; }
        }

        /// <summary>
        /// returns the display string for the Domain Identity Type. textbox.
        /// </summary>
        public UIParameter IdentityDomain
        {
            get { return this.identityDomain; }
            set { this.identityDomain = value; }
        }

        /// <summary>
        /// an indicator of whether the identity is optional for the datasource. 
        /// </summary>
        public bool IdentityOptional
        {
            get { return this.identityOptional; }
            set { this.identityOptional = value; }
        }

        /// <summary>
        /// gerts or sets the display of keyword for the optional identity (none)
        /// </summary>
        public string IdentityOptionalText
        {
            get { return this.identityOptionalText; }
            set { this.identityOptionalText = value; }
        }

        /// <summary>
        /// gets or sets the display string for the AddDataSource button on the DataSource properties page in the admin site.
        /// </summary>
        public string AddButtonText
        {
            get { return this.addButtonText; }
            set { this.addButtonText = value; }
        }

        /// <summary>
        ///  gets or sets the display string for the cancel button on the  DataSource properties page in the admin site.
        /// </summary>
        public string CancelButtonText
        {
            get { return this.cancelButtonText; }
            set { this.cancelButtonText = value; }
        }
    }
}
