/*
 * Shows one Reviewer check as a node in an Infragistics tree, with its title as text and a red
 * exclamation icon while it is unvalidated. The constructor loads the shared icon, stores the
 * check and calls RefreshNode to set text and look from m_bRequireValidate and m_bValidated.
 * Validate runs the engine's config check and a caller's validator and updates m_bValidated, but
 * does not repaint, so RefreshNode must be called afterwards for the look to change. After
 * OnDispose has released the check, the accessors return null or false and the methods return
 * early.
 */
using System;
using ESRI.Reviewer.Public.Engine;
using Infragistics.Win.UltraWinTree;
using System.Drawing;
using System.Reflection;

namespace ESRI.Reviewer.Engine
{
    public sealed class RevCheckUltraTreeNode : UltraTreeNode
    {
        /// <summary>
        /// Shared by every node: the first constructor that finds it null loads it, and later nodes
        /// add this same Bitmap instance to their images.
        /// </summary>
        internal static Bitmap m_ExclamationPointBitmap;
        private IRevCheck m_ipRevCheck;
        /// <summary>
        /// Starts true, so a new node that requires validation still looks valid until Validate
        /// sets it false.
        /// </summary>
        private bool m_bValidated = true;
        private bool m_bDisposed = false;
        /// <summary>
        /// When false, the node counts as validated whatever m_bValidated holds.
        /// </summary>
        private bool m_bRequireValidate = true;

        //PRIVATE
        //CTOR
        private RevCheckUltraTreeNode()
        {
        }

        //PUBLIC
        //CTOR
        public RevCheckUltraTreeNode(IRevCheck ipRevCheck, bool RequireValidate)
        {
            // Set before RefreshNode runs at the end of the constructor, which reads it to pick
            // the appearance.
            m_bRequireValidate = RequireValidate;
            if(m_ExclamationPointBitmap == null)
            {
                // The string must match the embedded resource's namespace-qualified manifest name.
                m_ExclamationPointBitmap = new Bitmap(this.GetType().Module.Assembly.GetManifestResourceStream("ESRI.Reviewer.Engine.BatchJobComponents.RedExclamation.bmp"));
            }       
            m_ipRevCheck = ipRevCheck;
            RefreshNode();
        }

        //PUBLIC
        //PROPERTIES
        public IRevCheck RevCheck
        {
            get 
            {
                if(m_bDisposed)
                {
                    return null; 
                }
                return m_ipRevCheck; 
            }
        }

        /// <summary>
        /// Guards against a second call, which would otherwise try to release the COM object again.
        /// </summary>
        protected override void OnDispose()
        {
            //make sure dispose is only called once
            if(m_bDisposed == true)
            {
                return;
            }
            m_bDisposed = true;
            if(m_ipRevCheck != null)
            {
                try
                {
                    // The release is wrapped so that a failure here does not stop the images and
                    // child nodes below from being cleared.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRevCheck);
                }
                catch { }
            }

            m_ipRevCheck = null;

            if (this.LeftImages != null && this.LeftImages.Count > 0)
            {
                this.ResetLeftImages();
            }

            if (this.RightImages != null && this.RightImages.Count > 0)
            {
                this.ResetRightImages();
            }

            if (this.Nodes != null && this.Nodes.Count > 0)
            {
                this.Nodes.Clear();
            }
            base.OnDispose();
        }

        //PUBLIC
        //METHODS
        public void RefreshNode()
        {
            if (m_bDisposed)
            {
                return;
            }

            try
            {

                // Uses CheckTitle when it is non-empty; otherwise it falls back to CheckName, so
                // an empty title shows the name.
                String sTitle = null;
                if (!string.IsNullOrEmpty(m_ipRevCheck.Config.CheckTitle))
                {
                    sTitle = m_ipRevCheck.Config.CheckTitle;
                }
                else
                {
                    sTitle = m_ipRevCheck.Config.CheckName;
                }
                this.Text = sTitle;
                // Normal look when validation isn't required or it passed; the flagged look only
                // when it is required and m_bValidated is false.
                if (m_bRequireValidate == false || m_bValidated == true)
                {
                    ResetLeftImages();
                    // Only checkbox-style nodes are enabled or disabled; other styles change
                    // colour only.
                    if (Override.NodeStyle == NodeStyle.CheckBox)
                    {
                        Enabled = true;
                    }
                    base.Override.NodeAppearance.BackColor = Color.LightGray;
                    base.Override.NodeAppearance.ForeColor = Color.Black;
                }
                else
                {
                    // The Count check keeps repeated refreshes from stacking the icon, and no icon
                    // is added if another left image is already present.
                    if (this.LeftImages.Count == 0 && m_ExclamationPointBitmap != null)
                    {
                        this.LeftImages.Add(m_ExclamationPointBitmap);
                    }

                    if (Override.NodeStyle == NodeStyle.CheckBox)
                    {
                        Enabled = false;
                    }
                    base.Override.NodeAppearance.BackColor = Color.LightGray;
                    base.Override.NodeAppearance.ForeColor = Color.White;
                }
            }
            catch (Exception exc)
            {
                // A failure, such as a null Config, only writes to the console, leaving whatever
                // text or look was set before it.
                System.Console.WriteLine("Data Reviewer" + exc.Message);
            }
        }

        public RevCheckProcessingErrors Validate(ref IBatchJobNodeValidator validator)
        {
            if (m_bDisposed)
            {
                return null;
            }

            if (m_bRequireValidate == true)
            {
                // Cleared first so that a failing or throwing run leaves the node invalid.
                m_bValidated = false;
                // Get validation errors from engine
                IPLTSProcessingErrorCollection ipErrors = m_ipRevCheck.ValidateConfig(m_ipRevCheck.Config);

                // Validate the check's parameters in the UI
                if (validator.Validate(m_ipRevCheck) == true && ipErrors.ErrorCount == 0)
                {
                    // The config is applied to the check only after both checks succeed.
                    m_ipRevCheck.SetupConfig(m_ipRevCheck.Config);
                    m_bValidated = true;
                    return null;
                }
                return new RevCheckProcessingErrors(this.Text, ipErrors);
            }
            else
            {
                return null;
            }
        }

        public bool Validated
        {
            get
            {
                if (m_bDisposed)
                {
                    return false;
                }

                if (m_bRequireValidate == false || m_bValidated == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Writes the flag even after disposal and does not call RefreshNode.
            set
            {
                m_bValidated = value;
            }
        }

    }
}
