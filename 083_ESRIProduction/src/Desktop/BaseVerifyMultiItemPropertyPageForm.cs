/*
 * Verify page for a set of objects rather than one. It adds ISet overloads of Apply and
 * Initialize, which throw until a subclass overrides them, and otherwise inherits the
 * single-object verify page unchanged.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class BaseVerifyMultiItemPropertyPageForm : BaseVerifyPropertyPageForm, IMultiItemPropertyPageForm
    {
        #region Construction
        public BaseVerifyMultiItemPropertyPageForm()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseVerifyMultiItemPropertyPageForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BaseVerifyMultiItemPropertyPageForm";
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }
        #endregion

        public virtual void Apply(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            throw new System.Exception("This function must be overridden");
        }

        public virtual void Initialize(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            throw new System.Exception("This function must be overridden");
        }
    }
}
