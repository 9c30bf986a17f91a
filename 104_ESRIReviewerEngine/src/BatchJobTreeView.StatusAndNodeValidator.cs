/*
 * Declares a three-state validation status for the batch job tree view and an interface whose
 * Validate method takes a Reviewer check and returns a bool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bitmap = System.Drawing.Bitmap;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using ESRI.Reviewer.Engine.Common;

namespace ESRI.Reviewer.Engine
{
    #region enums and delegates
    public enum BatchValidateTreeViewStatus : int
    {
        /// <summary>
        /// Set explicitly to zero, so the members after it follow as 1 and 2.
        /// </summary>
        ValidatedWithErrors = 0,
        ValidatedWithNoErrors,
        NotValidated
    }

    #endregion

    #region IBatchJobNodeValidator
    [ComVisible(false)]
    public interface IBatchJobNodeValidator
    {
        bool Validate(ESRI.Reviewer.Public.Engine.IRevCheck ipCheck);
    }
    #endregion
}
