/*
 * Shows one Reviewer check as an Infragistics tree node whose text is the check title, or its name
 * when the title is empty. Validate runs the check's own config validation and an outside
 * validator and records the result. RefreshNode turns that state into appearance: a red
 * exclamation icon, white text and a disabled standard node when validation is required but not
 * passed. The check COM object is released when the node is disposed.
 */
using System;
using Infragistics.Win.UltraWinTree;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;



namespace ESRI.Production.Reviewer.Engine
{
    public sealed class RevCheckUltraTreeNode : UltraTreeNode
    {
        #region private member variables
        private IRevCheck m_ipRevCheck;
        private bool m_bDisposed;
        /// <summary>
        /// Starts true, so a new node is shown as valid until Validate runs.
        /// </summary>
        private bool m_bValidated = true;
        /// <summary>
        /// When false the node needs no validation and always counts as validated.
        /// </summary>
        private bool m_bRequireValidate = true;
        #endregion

        // don't want an empty check
        private RevCheckUltraTreeNode() { ; }

        #region constructors & destructor

        public RevCheckUltraTreeNode(IRevCheck ipRevCheck, bool RequireValidate)
        {
            m_bRequireValidate = RequireValidate;
            // The icon is shared by all nodes and read from the embedded resource only once, by
            // the first node constructed.
            if (m_ExclamationPointBitmap == null)
            {
                m_ExclamationPointBitmap = new System.Drawing.Bitmap(GetType().Module.Assembly.GetManifestResourceStream("ESRI.Production.Reviewer.Engine.BatchJobComponents.RedExclamation.bmp"));
            }
            m_ipRevCheck = ipRevCheck;
            RefreshNode();
        }
        #endregion

        #region public properties & functions

        public IRevCheck RevCheck
        {
            get
            {
                if (!m_bDisposed)
                    return m_ipRevCheck;
                else
                    return null;
            }
        }
        #endregion
        #region overrides

        // make sure our pointers are nulled.  This is probably more efficient than waiting
        // around for the garbage collector to get to this object because of the size of
        // some of these objects.
        protected override void OnDispose()
        {
            // Releases the wrapped COM check, ignoring release errors, and clears images and child
            // nodes before the base cleanup.
            if (!m_bDisposed)
            {
                if (m_ipRevCheck != null)
                {
                    try
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRevCheck);
                    }
                    catch
                    {
                    }
                }
                m_ipRevCheck = null;
                if (LeftImages != null && LeftImages.Count > 0)
                    ResetLeftImages();
                if (RightImages != null && RightImages.Count > 0)
                    ResetRightImages();
                if (this.Nodes != null && this.Nodes.Count > 0)
                    this.Nodes.Clear();

                base.OnDispose();
            }
        }


        #endregion
        #region overrides

        public void RefreshNode()
        {
            if (m_bDisposed)
                return;
            try
            {
                string newTitle = null;
                if (!string.IsNullOrEmpty(m_ipRevCheck.Config.CheckTitle))
                {
                    newTitle = m_ipRevCheck.Config.CheckTitle;
                }
                else
                {
                    newTitle = m_ipRevCheck.Config.CheckName;
                }
                this.Text = newTitle;
                // Valid or exempt nodes lose the warning icon and are re-enabled; in both branches
                // Enabled changes only for standard-style nodes.
                if (m_bRequireValidate == false || m_bValidated == true)
                {
                    ResetLeftImages();
                    if (Override.NodeStyle == NodeStyle.Standard)
                        Enabled = true;
                    Override.NodeAppearance.BackColor = System.Drawing.Color.LightGray;
                    Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    // The icon is added only when no left image exists, so repeated refreshes do
                    // not stack it.
                    if (LeftImages.Count == 0 && m_ExclamationPointBitmap != null)
                        LeftImages.Add(m_ExclamationPointBitmap);
                    if (Override.NodeStyle == NodeStyle.Standard)
                        Enabled = false;
                    Override.NodeAppearance.BackColor = System.Drawing.Color.LightGray;
                    Override.NodeAppearance.ForeColor = System.Drawing.Color.White;
                }
            }
            catch (Exception e)
            {
                // Errors are passed to ExceptionHandler instead of reaching the caller.
                ExceptionHandler.HandleException("Unable to Refresh Reviewer Check Node", e);
                return;
            }
        }

        public RevCheckProcessingErrors Validate(ref IBatchJobNodeValidator validator)
        {
            if (m_bDisposed)
                return null;

            if (m_bRequireValidate)
            {
                // Marked invalid first, so an exception from the calls below leaves the node
                // unvalidated.
                m_bValidated = false;

                IPLTSProcessingErrorCollection ipErrors = m_ipRevCheck.ValidateConfig(m_ipRevCheck.Config);
                // Both must pass: the external validator's result and zero errors from the check's
                // own ValidateConfig.
                bool ced = validator.Validate(m_ipRevCheck);

                if (ced == true && ipErrors.ErrorCount == 0)
                {
                    // On success the configuration is applied to the check before the node is
                    // marked validated.
                    m_ipRevCheck.SetupConfig(m_ipRevCheck.Config);
                    m_bValidated = true;
                    return null;
                }
                // The returned collection can be empty when only the external validator failed.
                return new RevCheckProcessingErrors(Text, ipErrors);
            }
            return null;
        }
        #endregion
        #region public properties

        /// <summary>
        /// Setting this does not redraw the node; RefreshNode must be called to update its look.
        /// </summary>
        public bool Validated
        {
            get
            {
                if (m_bDisposed) return false;
                if (m_bRequireValidate == false)
                    return true;
                else
                    return m_bValidated;
            }
            set
            {
                m_bValidated = value;
            }
        }

        internal static Bitmap m_ExclamationPointBitmap;
        #endregion

    }
}
