// Written from its caller (SetDataSourceDialog lets the user pick the version a data source's workspace points at).
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Lists the versions of a versioned workspace; OK replaces Workspace with the workspace of the chosen version.
    /// </summary>
    [ComVisible(false)]
    public class WorkspaceVersionSelectorDialog : BaseDialog, IWorkspaceVersionSelectorDialog
    {
        private IVersionedWorkspace m_ipWorkspace;
        private readonly ListBox m_lstVersions = new ListBox();
        private readonly Button m_btnOK = new Button();
        private readonly Button m_btnCancel = new Button();

        public WorkspaceVersionSelectorDialog()
        {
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
            m_lstVersions.SelectedIndexChanged += delegate { m_btnOK.Enabled = m_lstVersions.SelectedIndex >= 0; };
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
            set { m_ipWorkspace = value; LoadVersions(); }
        }

        private void LoadVersions()
        {
            m_lstVersions.Items.Clear();
            if (null == m_ipWorkspace)
                return;
            string strCurrent = (m_ipWorkspace as IVersion) != null ? (m_ipWorkspace as IVersion).VersionName : null;
            IEnumVersionInfo ipVersions = m_ipWorkspace.Versions;
            ipVersions.Reset();
            for (IVersionInfo ipInfo = ipVersions.Next(); ipInfo != null; ipInfo = ipVersions.Next())
            {
                int index = m_lstVersions.Items.Add(ipInfo.VersionName);
                if (string.Equals(ipInfo.VersionName, strCurrent, StringComparison.OrdinalIgnoreCase))
                    m_lstVersions.SelectedIndex = index;
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            try
            {
                IVersion ipVersion = m_ipWorkspace.FindVersion(m_lstVersions.SelectedItem.ToString());
                m_ipWorkspace = ipVersion as IVersionedWorkspace;
                m_blnWasCanceled = false;
                m_blnWasOKed = true;
                Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
    }
}
