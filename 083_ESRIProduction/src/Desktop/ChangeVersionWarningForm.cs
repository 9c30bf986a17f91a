// Written from its caller (SetDataSourceDialog asks it before changing the version of a listed data source).
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Asks whether a version change applies to every listed data source on the same workspace (Yes) or only to
    /// the selected one (No); Cancel drops the change. The answer and "show this warning" are stored in the
    /// settings the data source dialog reads ("SET DATA SOURCE\SETTINGS": "CHANGE ALL VERSIONS",
    /// "SHOW CHANGE VERSION WARNING").
    /// </summary>
    public class ChangeVersionWarningForm : Form
    {
        private const string c_strSettings = @"SET DATA SOURCE\SETTINGS";
        private readonly Label m_lblMessage = new Label();
        private readonly CheckBox m_chkShowWarning = new CheckBox();
        private readonly Button m_btnYes = new Button();
        private readonly Button m_btnNo = new Button();
        private readonly Button m_btnCancel = new Button();

        public ChangeVersionWarningForm()
        {
            Text = "Change Version";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 130);

            m_lblMessage.SetBounds(12, 12, 356, 44);
            m_lblMessage.Text = "Change the version of every data source that uses this workspace? Choose No to change only the selected data source.";
            m_chkShowWarning.SetBounds(12, 60, 356, 20);
            m_chkShowWarning.Text = "Show this warning next time";
            m_chkShowWarning.Checked = true;

            m_btnYes.SetBounds(128, 94, 75, 23);
            m_btnYes.Text = "Yes";
            m_btnYes.DialogResult = DialogResult.Yes;
            m_btnNo.SetBounds(209, 94, 75, 23);
            m_btnNo.Text = "No";
            m_btnNo.DialogResult = DialogResult.No;
            m_btnCancel.SetBounds(290, 94, 75, 23);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { m_lblMessage, m_chkShowWarning, m_btnYes, m_btnNo, m_btnCancel });
            AcceptButton = m_btnYes;
            CancelButton = m_btnCancel;
        }

        public bool ShowWarning
        {
            get { return m_chkShowWarning.Checked; }
            set { m_chkShowWarning.Checked = value; }
        }

        /// <summary>
        /// Stores the answer (unless cancelled) and the "show this warning" choice.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            try
            {
                IPropertyManager ipPropertyManager = new ESRI.Production.Engine.PropertyManager();
                if (DialogResult == DialogResult.Yes || DialogResult == DialogResult.No)
                    ipPropertyManager.SetBooleanProperty(c_strSettings, "CHANGE ALL VERSIONS", DialogResult == DialogResult.Yes);
                ipPropertyManager.SetBooleanProperty(c_strSettings, "SHOW CHANGE VERSION WARNING", m_chkShowWarning.Checked);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
    }
}
