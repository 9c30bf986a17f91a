// Written from its caller (ProductCatalogClassWrapper picks the data model versions of a product class with it).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Lists the data model versions related to a product class version, ticking those in SelectedModelVersions
    /// (model version ids); OK sets SelectedModelVersions to the ticked ones.
    /// </summary>
    [ComVisible(false)]
    public class PCatModelVersionDialog : Form
    {
        /// <summary>
        /// Serves as both input and output: Initialize reads it to tick rows, and OK_Click replaces
        /// it with a new array rather than changing it in place.
        /// </summary>
        private IBSTRArray m_ipSelectedModelVersions;
        /// <summary>
        /// Kept parallel to the list's items: item i shows the model version whose id is
        /// m_lstIDs[i]. OK_Click relies on this to turn checked rows back into ids.
        /// </summary>
        private readonly List<string> m_lstIDs = new List<string>();
        private readonly CheckedListBox m_lstModelVersions = new CheckedListBox();
        private readonly Button m_btnOK = new Button();
        private readonly Button m_btnCancel = new Button();

        public PCatModelVersionDialog()
        {
            Text = "Data Model Versions";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 280);

            m_lstModelVersions.SetBounds(12, 12, 316, 220);
            // One click toggles the tick instead of first selecting the row.
            m_lstModelVersions.CheckOnClick = true;
            m_btnOK.SetBounds(172, 244, 75, 23);
            m_btnOK.Text = "OK";
            // OK has no DialogResult of its own, so the form closes only once OK_Click sets it. If
            // that handler fails, the dialog stays open.
            m_btnOK.Click += OK_Click;
            m_btnCancel.SetBounds(253, 244, 75, 23);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { m_lstModelVersions, m_btnOK, m_btnCancel });
            // Enter runs OK_Click and Escape closes the dialog with Cancel.
            AcceptButton = m_btnOK;
            CancelButton = m_btnCancel;
        }

        /// <summary>
        /// Set this before Initialize, because ticks are taken from it only when the list is built.
        /// A later set does not change the rows.
        /// </summary>
        public IBSTRArray SelectedModelVersions
        {
            get { return m_ipSelectedModelVersions; }
            set { m_ipSelectedModelVersions = value; }
        }

        /// <summary>
        /// Lists the model versions the product catalog relates to the class version.
        /// </summary>
        public void Initialize(IProductLibrary ipProductLibrary, IPCatClassVersion ipClassVersion)
        {
            // Cleared before the null check, so null arguments leave an empty list rather than
            // rows from an earlier call.
            m_lstModelVersions.Items.Clear();
            m_lstIDs.Clear();
            if (null == ipProductLibrary || null == ipClassVersion)
                return;
            try
            {
                // The comparison ignores case, so an id stored in upper case still ticks a row
                // whose id reads in lower case.
                HashSet<string> oSelected = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                if (null != m_ipSelectedModelVersions)
                    for (int i = 0; i < m_ipSelectedModelVersions.Count; i++)
                        oSelected.Add(m_ipSelectedModelVersions.GetString(i));

                IPCatEnvironment ipPCatEnv = (ipProductLibrary as IProductEnvironment).FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                IPCatRelationshipCollection ipRelationships = ipPCatEnv.PCatRelationshipManager.GetPCatRelationshipsByClassVersion(ipClassVersion);
                for (int i = 0; null != ipRelationships && i < ipRelationships.Count; i++)
                {
                    ICKBModelVersion ipModelVersion = ipRelationships.Item(i).CKBModelVersion;
                    if (null == ipModelVersion)
                        continue;
                    string strID = ((ESRI.ArcGIS.esriSystem.IUID)ipModelVersion.ID).Value.ToString();
                    // Two relationships to the same model version give one row. For example, three
                    // relationships over versions A, A and B list only A and B.
                    if (m_lstIDs.Contains(strID))
                        continue;
                    m_lstIDs.Add(strID);
                    m_lstModelVersions.Items.Add(CDBDesktopUtilities.ConvertCKBModelVersionToString(ipModelVersion), oSelected.Contains(strID));
                }
            }
            catch (Exception ex)
            {
                // Any failure lands here, leaving the rows added so far in the list.
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            try
            {
                IBSTRArray ipSelected = new BSTRArrayClass();
                // CheckedIndices are ascending. For example, ticked rows 0 and 2 yield m_lstIDs[0]
                // then m_lstIDs[2].
                foreach (int index in m_lstModelVersions.CheckedIndices)
                    ipSelected.AddString(m_lstIDs[index]);
                // Assigned only after the array is complete, so a failure keeps the previous
                // selection.
                m_ipSelectedModelVersions = ipSelected;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
    }
}
