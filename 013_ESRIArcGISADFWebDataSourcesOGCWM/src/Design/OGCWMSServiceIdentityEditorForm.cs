/*
 * A design-time dialog for editing a credential string: it shows user name, password and domain
 * text boxes and returns the edited credentials as a string through Value. Initialize must run
 * before the form is shown; it converts the incoming string into an Identity with
 * Converter.ToIdentity and fills the boxes through the User, Password and Domain setters. Clicking
 * OK rebuilds an Identity from the boxes and converts it back with Converter.FromIdentity. Cancel
 * closes the form through its DialogResult and leaves m_value as Initialize set it.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Geometry;

using ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService;
using ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService.Design;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService.Design
{
    /// <summary>
    /// Design-time form for editing the identity (user name, password and domain) of an OGC (WMS) service.
    /// </summary>
    internal class OGCWMSServiceIdentityEditorForm : System.Windows.Forms.Form, IDesignEditorForm
    {
        #region Private Member Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the string returned by Value. It starts empty, takes the incoming string in
        /// Initialize, and is replaced only when OK is clicked.
        /// </summary>
        private string m_value=String.Empty;
        /// <summary>
        /// These copy what the User, Password and Domain setters receive. The OK handler reads the
        /// text boxes, not these fields.
        /// </summary>
        private string m_user = String.Empty;
        private string m_pwd = String.Empty;
        private string m_domain = String.Empty;

        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Replaced only when OK is clicked with both a user name and a password. Otherwise it
        /// keeps the instance from the constructor or the Identity setter.
        /// </summary>
        private Identity m_id;
        private Label labelTitle;
        private Label labelTitleDescription;
        private PictureBox pictureBox1;
        private Button btnHelp;
        private GroupBox groupBox1;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OGCWMSServiceIdentityEditorForm"/> class.
        /// </summary>
        public OGCWMSServiceIdentityEditorForm()
        {
            InitializeComponent();
            // Gives Identity a non-null value before OK is clicked, so a caller reading it after
            // Cancel does not get null.
            m_id = new Identity();
        }

        #endregion

        #region Misc

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the value of the User in the text box
        /// </summary>
        public string User
        {
            set 
            {
                // The property is write-only; assigning it both stores the value and shows it in
                // the text box.
                m_user = value;
                this.txtUser.Text = m_user;
            }
        }

        /// <summary>
        /// Sets the value of the Password in the text box
        /// </summary>
        public string Password
        {
            set 
            {
                m_pwd = value;
                this.txtPWD.Text = m_pwd;
            }
        }

        /// <summary>
        /// Sets the value of the Domain in the text box
        /// </summary>
        public string Domain
        {
            set 
            {
                m_domain = value;
                this.txtDomain.Text = m_domain;
            }
        }

        /// <summary>
        /// A value assigned here is overwritten by the OK handler when both user name and password
        /// are filled in.
        /// </summary>
        public Identity Identity
        {
            get { return m_id; }
            set { m_id = value; }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OGCWMSServiceIdentityEditorForm));
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelDomain = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelTitleDescription = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUserName
            // 
            resources.ApplyResources(this.labelUserName, "labelUserName");
            this.labelUserName.Name = "labelUserName";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // labelDomain
            // 
            resources.ApplyResources(this.labelDomain, "labelDomain");
            this.labelDomain.Name = "labelDomain";
            // 
            // txtUser
            // 
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.Name = "txtUser";
            // 
            // txtPWD
            // 
            resources.ApplyResources(this.txtPWD, "txtPWD");
            this.txtPWD.Name = "txtPWD";
            // 
            // txtDomain
            // 
            resources.ApplyResources(this.txtDomain, "txtDomain");
            this.txtDomain.Name = "txtDomain";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.BackColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            // 
            // labelTitleDescription
            // 
            this.labelTitleDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
            this.labelTitleDescription.Name = "labelTitleDescription";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // OGCWMSServiceIdentityEditorForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelTitleDescription);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtDomain);
            this.Controls.Add(this.txtPWD);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelUserName);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OGCWMSServiceIdentityEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.LoginEditorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both user name and password must be non-empty, while domain may be blank. For
            // example, user "a" with an empty password sets m_value to an empty string and leaves
            // m_id unchanged.
            if (!String.IsNullOrEmpty(txtUser.Text) && !String.IsNullOrEmpty(txtPWD.Text))
            {
                m_id = new Identity(txtUser.Text, txtPWD.Text, txtDomain.Text);
                // This converted string is what Value hands back to the caller.
                m_value = Converter.FromIdentity(m_id);
            }
            else
            {
                m_value = String.Empty;
            }

            // Set in code because btnOK has no DialogResult assigned in InitializeComponent,
            // unlike btnCancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void LoginEditorForm_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region IDesignEditorForm

        /// <summary>
        /// Iniitalizes the form with info about the underlying value
        /// </summary>
        /// <param name="contextInstance">The context instance.</param>
        /// <param name="value">The value.</param>
        public void Initialize(object contextInstance, object value)
        {
            // The `as` cast yields null for a non-string value. A null or empty string skips the
            // block, leaving the boxes blank and m_value empty.
            String connString = value as String;

            if (!String.IsNullOrEmpty(connString))
            {
                Identity identity = Converter.ToIdentity(connString);
                m_value = connString;
                // These setters push the parsed parts into the text boxes, so the dialog opens
                // showing the existing credentials.
                this.User = identity.UserName;
                this.Password = identity.Password;
                this.Domain = identity.Domain;
            }
        }

        /// <summary>
        /// This method returns if the property is used or not.
        /// </summary>
        /// <value><c>true</c> if [property in use]; otherwise, <c>false</c>.</value>
        public bool PropertyInUse
        {
            // Always true, whatever the value.
            get { return true; }
        }

        /// <summary>
        /// This is the value that will be returned from the editor form.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Can be NULL, an atomic value, a serialized XML value, or a fetched value.
        /// </remarks>
        public object Value
        {
            // After OK with a missing user name or password, this is an empty string rather than
            // the previous value.
            get { return m_value; }
        }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        /// <value>The default value.</value>
        public object DefaultValue
        {
            // No default value is supplied; this always returns null.
            get { return null; }
        }

        #endregion
    }
}
