using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    partial class AboutPage : Page
    {
        public AboutPage()
        {
            InitializeComponent();

            string elteLixMobile = Properties.Resources.AboutPageElteLixMobile10;
            object[] attribs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true);
            AssemblyFileVersionAttribute versionAttrib = attribs[0] as AssemblyFileVersionAttribute;
            this.ProductTextFullVersionNumber = Properties.Resources.AboutPageElteLixMobile + " " + versionAttrib.Version;
            this.CopyrightText = Properties.Resources.AboutPageCopyrightText;
            this.AllRightsReservedText = Properties.Resources.AllRightsReserved;
            this.LegalText = Properties.Resources.AboutPageLegalText;

            // The fonts are set after InitializeComponent so they are not overwritten by the
            // designer settings.
            this.GroupView.BoldFont = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);
            this.GroupView.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular);
            this.GroupView.DrawGroupsRounded = true;
            this.GroupView.ShowLineSeparators = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Each call adds a new group to any groups already present; nothing is cleared first.
            Group aboutGroup = new Group();

            TextItem textItem = new TextItem(this.ProductTextFullVersionNumber);
            textItem.Style = TextItemStyle.Bold;
            textItem.Selectable = false;
            textItem.Multiline = true;
            aboutGroup.Items.Add(textItem);

            textItem = new TextItem(this.CopyrightText);
            textItem.Style = TextItemStyle.Normal;
            textItem.Selectable = false;
            textItem.Multiline = true;
            aboutGroup.Items.Add(textItem);

            textItem = new TextItem(this.LegalText);
            textItem.Style = TextItemStyle.Normal;
            textItem.Selectable = false;
            textItem.Multiline = true;
            aboutGroup.Items.Add(textItem);

            // Activating the link runs LinkActivated, which opens the page through the shell's
            // default handler.
            LinkItem linkItem = new LinkItem("www.vendor.example");
            linkItem.Activated += new EventHandler(this.LinkActivated);
            aboutGroup.Items.Add(linkItem);

            GroupView.Groups.Add(aboutGroup);

            base.OnLoad(e);
        }


        private void LinkActivated(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example", null);
        }


        public string ProductText
        {
            get;
            set;
        }

        public string ProductTextFullVersionNumber
        {
            get;
            set;
        }

        public string CopyrightText
        {
            get;
            set;
        }

        public string AllRightsReservedText
        {
            get;
            set;
        }

        public string LegalText
        {
            get;
            set;
        }
    }
}
