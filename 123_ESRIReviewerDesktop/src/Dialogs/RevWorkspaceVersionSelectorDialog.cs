/*
 * Lists the versions of a versioned workspace in a sorted list and preselects the version the
 * workspace is connected to. Setting Workspace fills the list. On OK, FindVersion looks up the
 * chosen name, Workspace is replaced with that version, and the name is kept in VersionName. The
 * inherited canceled and OKed flags record how the dialog closed, and they start out as canceled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop.Dialogs
{
    /// <summary>
    /// Lists the versions of a versioned workspace (the current one selected) and, on OK, points Workspace at
    /// the chosen version and keeps its name in VersionName.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevWorkspaceVersionSelectorDialog : BaseDialog, IRevWorkspaceVersionSelectorDialog
    {
        private IVersionedWorkspace m_ipWorkspace;
        private string m_strVersionName;
        private readonly ListBox m_lstVersions = new ListBox();
        private readonly Button m_btnOK = new Button();
        private readonly Button m_btnCancel = new Button();

        public RevWorkspaceVersionSelectorDialog()
        {
            // Because the dialog starts as canceled, closing it any way other than OK, such as
            // with the title-bar close box, reports a cancel.
            m_blnWasCanceled = true;
            Text = "Select Version";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 260);

            m_lstVersions.SetBounds(12, 12, 296, 200);
            m_lstVersions.Sorted = true;
            // OK works only while a row is selected. Setting SelectedIndex in LoadVersions also
            // raises this event, so a preselected current version enables OK at once.
            m_lstVersions.SelectedIndexChanged += delegate { m_btnOK.Enabled = m_lstVersions.SelectedIndex >= 0; };
            // A double-click runs the same OK handler, and the guard makes a double-click on empty
            // space do nothing.
            m_lstVersions.DoubleClick += delegate { if (m_lstVersions.SelectedIndex >= 0) m_btnOK.PerformClick(); };
            m_btnOK.SetBounds(152, 224, 75, 23);
            m_btnOK.Text = "OK";
            m_btnOK.Enabled = false;
            m_btnOK.Click += OK_Click;
            m_btnCancel.SetBounds(233, 224, 75, 23);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.Click += delegate { m_blnWasCanceled = true; m_blnWasOKed = false; Close(); };
            Controls.AddRange(new Control[] { m_lstVersions, m_btnOK, m_btnCancel });
            AcceptButton = m_btnOK;
            CancelButton = m_btnCancel;
        }

        public IVersionedWorkspace Workspace
        {
            get { return m_ipWorkspace; }
            // Every assignment, null included, clears the list and fills it again.
            set { m_ipWorkspace = value; LoadVersions(); }
        }

        public string VersionName
        {
            get { return m_strVersionName; }
        }

        private void LoadVersions()
        {
            m_lstVersions.Items.Clear();
            if (null == m_ipWorkspace)
                return;
            // If the workspace is not also an IVersion, strCurrent is null, no listed name equals
            // it, and nothing is preselected.
            string strCurrent = (m_ipWorkspace as IVersion) != null ? (m_ipWorkspace as IVersion).VersionName : null;
            IEnumVersionInfo ipVersions = m_ipWorkspace.Versions;
            ipVersions.Reset();
            for (IVersionInfo ipInfo = ipVersions.Next(); ipInfo != null; ipInfo = ipVersions.Next())
            {
                int index = m_lstVersions.Items.Add(ipInfo.VersionName);
                // The match ignores case, so a current name of "a.b" selects a listed "A.B".
                if (string.Equals(ipInfo.VersionName, strCurrent, StringComparison.OrdinalIgnoreCase))
                    m_lstVersions.SelectedIndex = index;
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            try
            {
                // If FindVersion or this lookup throws, the catch shows the message. Workspace,
                // VersionName and the flags stay unchanged, and the dialog stays open.
                string strName = m_lstVersions.SelectedItem.ToString();
                IVersion ipVersion = m_ipWorkspace.FindVersion(strName);
                // The field is set, not the property, so the list is not reloaded. If the found
                // version is not an IVersionedWorkspace, Workspace becomes null.
                m_ipWorkspace = ipVersion as IVersionedWorkspace;
                m_strVersionName = strName;
                m_blnWasCanceled = false;
                m_blnWasOKed = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        }
    }
}
