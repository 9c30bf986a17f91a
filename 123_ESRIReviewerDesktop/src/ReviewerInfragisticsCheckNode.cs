/*
 * Tree node that shows one review check (IRevCheck) in an Infragistics tree and marks checks whose
 * configuration failed validation. Assigning RevCheck calls RefreshNode right away, and
 * RefreshNode takes the label from the check's configuration title or name depending on
 * m_blnUseCheckTitle. The validation and enable calls (SetValidationConfigFlag,
 * ClearValidationConfigFlag, EnableNode) change Enabled, the checkbox and a shared exclamation
 * bitmap kept in the node's left images. The static ExclamationPointBitmap must be set before
 * AddExclamationBitmap can show anything. OnDispose releases the COM check and the child nodes,
 * and after it has run RefreshNode does nothing.
 */
using System;
using System.Text;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using ESRI.ArcGIS.Geoprocessing;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop.Common;
using System.Runtime.InteropServices;
using System.Drawing;
using ESRI.Reviewer.Public.Engine;


namespace ESRI.Reviewer.Desktop
{
    [Serializable, ComVisible(false)]
    public class ReviewerInfragisticsCheckNode : UltraTreeNode
    {
        #region fields and constructors
        private IRevCheck m_ipRevCheck;
        /// <summary>
        /// Chooses where RefreshNode gets the label: true shows Config.CheckTitle and falls back to
        /// CheckName when the title is empty, while false always shows CheckName. Of the
        /// constructors, only the bool one sets it.
        /// </summary>
        public bool m_blnUseCheckTitle = false;
        private System.Windows.Forms.ImageList m_lstImages;
        /// <summary>
        /// Another check node linked to this one through CheckTreeCheckNode; OnDispose clears it,
        /// and otherwise this class only stores it.
        /// </summary>
        private ReviewerInfragisticsCheckNode m_ipCheckNode = null;
        /// <summary>
        /// Set once OnDispose has run; it stops a second cleanup and makes RefreshNode return
        /// without work.
        /// </summary>
        private bool m_bDisposed = false;
        private bool mbShowExpanders = true;
        private bool m_bValidationFoundConfigError = false;
        private string m_xml = "";
        /// <summary>
        /// Shared by every check node; it is filled through ExclamationPointBitmap, which stores a
        /// new Bitmap built from the value rather than the caller's instance.
        /// </summary>
        internal static System.Drawing.Bitmap m_ExclamationPointBitmap = null;
        /// <summary>
        /// Sets single selection and allows copy, cut, delete and paste; the key, key/text and
        /// serialization constructors skip these overrides and the image list.
        /// </summary>
        public ReviewerInfragisticsCheckNode()
        {
            m_lstImages = new System.Windows.Forms.ImageList();
            this.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.Override.AllowCopy = DefaultableBoolean.True;
            this.Override.AllowCut = DefaultableBoolean.True;
            this.Override.AllowDelete = DefaultableBoolean.True;
            this.Override.AllowPaste = DefaultableBoolean.True;

        }
        public ReviewerInfragisticsCheckNode(bool blnUseCheckTitle)
        {
            m_lstImages = new System.Windows.Forms.ImageList();
            this.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.Override.AllowCopy = DefaultableBoolean.True;
            this.Override.AllowCut = DefaultableBoolean.True;
            this.Override.AllowDelete = DefaultableBoolean.True;
            this.Override.AllowPaste = DefaultableBoolean.True;

            m_blnUseCheckTitle = blnUseCheckTitle;

        }
        ~ReviewerInfragisticsCheckNode()
        {
        }

        public ReviewerInfragisticsCheckNode(string key)
            : base(key)
        {
        }

        public ReviewerInfragisticsCheckNode(string key, string text)
            : base(key, text)
        {
        }

        public ReviewerInfragisticsCheckNode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

            string s = info.GetString("RevCheck");

        }
        #endregion

        #region properties
        public bool ShowExpanderOnRefresh
        {
            set
            {
                mbShowExpanders = value;
            }
            get
            {
                return mbShowExpanders;
            }
        }
        /// <summary>
        /// Writes a string under the key RevCheck after the base data; the serialization
        /// constructor reads that same key, so the two must keep the key name in step.
        /// </summary>
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {

            base.GetObjectData(info, context);

            string test = "This is a test";

            info.AddValue("RevCheck", test);
        }
        public IRevCheck RevCheck
        {
            get { return m_ipRevCheck; }
            // Setting a check refreshes the label at once, so its Config should be readable when
            // assigned; failures are swallowed inside RefreshNode.
            set { m_ipRevCheck = value; RefreshNode(); }

        }
        public ReviewerInfragisticsCheckNode CheckTreeCheckNode
        {
            get { return m_ipCheckNode; }
            set { m_ipCheckNode = value; }
        }
        /// <summary>
        /// Set to true by SetValidationConfigFlag and to false by ClearValidationConfigFlag.
        /// </summary>
        public bool ValidationFoundConfigError
        {
            get { return m_bValidationFoundConfigError; }
            set { m_bValidationFoundConfigError = value; }
        }
        #endregion

        #region methods
        /// <summary>
        /// Cleanup of this node's own state is logged on failure and does not stop base.OnDispose,
        /// which gets its own try block.
        /// </summary>
        protected override void OnDispose()
        {
            if (!m_bDisposed)
            {
                try
                {
                    if (m_ipRevCheck != null)
                    {
                        // ReleaseComObject applies only to a COM wrapper; a managed IRevCheck
                        // implementation is simply dropped.
                        if (m_ipRevCheck.GetType().IsCOMObject)
                        {
                            Marshal.ReleaseComObject(m_ipRevCheck);
                        }
                    }
                    for (int i = 0; i < this.Nodes.Count; i++)
                    {
                        this.Nodes[i].Dispose();
                    }
                    m_ipCheckNode = null;
                    m_ipRevCheck = null;
                    // Clearing the left images also removes the exclamation bitmap.
                    this.ResetLeftImages();
                    this.ResetRightImages();

                    m_xml = "";
                }
                catch (Exception errEx)
                {
                    PLTSLogger.LogException("In ReviewerInfragisticsCheckNode OnDispose", errEx);
                }
                try
                {
                    base.OnDispose();
                }
                catch (Exception errEx)
                {
                    PLTSLogger.LogException("In ReviewerInfragisticsCheckNode - base.OnDispose", errEx);
                }
            }
            m_bDisposed = true;
        }

        public void RefreshNode()
        {
            if (m_bDisposed)
            {
                return;
            }
            // Any exception, such as a null RevCheck or Config, is swallowed and the previous Text
            // stays in place.
            try
            {
                // The colors are set before the label, so they apply even if reading the
                // configuration fails below.
                this.Override.NodeAppearance.BackColor = System.Drawing.Color.LightGray;
                this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;

                string strDisplayName = "";
                if (m_blnUseCheckTitle)
                {
                    //if m_bUseCheckTitle is true, then we are dealing with check tree view, use the config title instead of CheckName
                    //Note: CheckTitle will always be populated in the config dialog. It starts with category prepended to checkname.
                    //e.g. "Connectivity - Check for disconnected network line network lines"
                    if (!string.IsNullOrEmpty(m_ipRevCheck.Config.CheckTitle))
                    {
                        strDisplayName = m_ipRevCheck.Config.CheckTitle;
                    }
                    else
                    {
                        //for groups that were added prior to adding Title, the title will be empty, just use checkname
                        strDisplayName = m_ipRevCheck.Config.CheckName;
                    }
                }
                else
                {
                    strDisplayName = m_ipRevCheck.Config.CheckName;
                }
                this.Text = strDisplayName;

            }
            catch (Exception)
            {
            }
        }

        public static System.Drawing.Bitmap ExclamationPointBitmap
        {
            set
            {
                m_ExclamationPointBitmap = new System.Drawing.Bitmap(value);
            }
            get
            {
                return m_ExclamationPointBitmap;
            }
        }

        /// <summary>
        /// Marks a configuration error: it records the flag, sets Enabled to the argument, always
        /// unchecks the node and adds the warning icon.
        /// </summary>
        internal void SetValidationConfigFlag(bool bEnableState)
        {
            ValidationFoundConfigError = true;
            Enabled = bEnableState;
            CheckedState = System.Windows.Forms.CheckState.Unchecked;
            AddExclamationBitmap();
        }

        /// <summary>
        /// Reverses SetValidationConfigFlag, except for the checkbox, which keeps its current
        /// state.
        /// </summary>
        internal void ClearValidationConfigFlag(bool bEnableState)
        {
            ValidationFoundConfigError = false;
            Enabled = bEnableState;
            RemoveExclamationBitmap();
        }

        /// <summary>
        /// Resets every left image, not only the exclamation bitmap.
        /// </summary>
        public void RemoveExclamationBitmap()
        {
            this.ResetLeftImages();
        }

        public void AddExclamationBitmap()
        {
            // The icon is added only to an empty left-image list, so repeated calls never stack
            // it, and a node that already shows another left image gets none.
            if (this.LeftImages.Count == 0)
            {
                // Nothing is shown until the static bitmap has been assigned.
                if (ExclamationPointBitmap != null)
                {
                    this.LeftImages.Add(ExclamationPointBitmap);
                }
            }
        }

        /// <summary>
        /// Example: EnableNode(false, Uncheck) disables the node, shows the warning icon and clears
        /// the checkbox; EnableNode(true, LeaveAlone) removes the left images and keeps the
        /// checkbox as it was.
        /// </summary>
        internal void EnableNode(bool bEnableValue, CheckNodeCheckedState check)
        {
            this.Enabled = bEnableValue;

            if (bEnableValue == true)
            {
                RemoveExclamationBitmap();
            }
            else
            {
                AddExclamationBitmap();
            }
            switch (check)
            {
                case CheckNodeCheckedState.Check:
                    this.CheckedState = System.Windows.Forms.CheckState.Checked;
                    break;
                case CheckNodeCheckedState.Uncheck:
                    this.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                    break;
                // LeaveAlone and any unlisted value keep the current checked state.
                case CheckNodeCheckedState.LeaveAlone:
                default:
                    break;
            }
        }
        #endregion
    }
}
