/*
 * Verify-capable base page that also acts as an error collection. Each IErrorInformation member
 * forwards to one private ErrorInformationClass instance, so errors added through any overload are
 * counted, read back, cleared, logged or saved by that object. The validation hooks FormValidate
 * and ValidateForm throw until a subclass overrides them.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Collections;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class BaseVerifyPropertyPageForm : BasePropertyPageForm, IErrorInformation, IVerifyPropertyPageForm
    {
        // error collection class members
        private ArrayList m_vecErrors = new ArrayList();
        private ArrayList m_vecChildErrors = new ArrayList();
        /// <summary>
        /// The single backing store used by every error member of this class.
        /// </summary>
        private IErrorInformation m_ErrorInfo = new ErrorInformationClass();
        #region class code

        #region Construction
        public BaseVerifyPropertyPageForm()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// A subclass must override this before it is called.
        /// </summary>
        public virtual bool FormValidate()
        {
            throw new System.Exception("This function must be overridden");
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseVerifyPropertyPageForm));
            this.SuspendLayout();
            // 
            // BaseVerifyPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BaseVerifyPropertyPageForm";
            this.ShowIcon = false;

            this.ResumeLayout(false);

        }

        #endregion

        public virtual void AddError(string strError, pltsEnumErrorType type, ESRI.ArcGIS.esriSystem.IXMLSerialize xmlItem)
        {
            m_ErrorInfo.AddError(strError, type, xmlItem);
        }

        public virtual int ErrorCount
        {
            get
            {
                return m_ErrorInfo.ErrorCount;
            }
        }

        public virtual IPLTSError GetError(int intIndex)
        {
            return m_ErrorInfo.GetError(intIndex);
        }

        public virtual void Clear()
        {
            m_ErrorInfo.Clear();
        }

        public virtual void SetLogFile(object ErrorSink)
        {
            m_ErrorInfo.SetLogFile(ErrorSink);
        }
        public virtual void SaveToFile(string FileName)
        {
            m_ErrorInfo.SaveToFile(FileName);
        }
        #endregion

        #region Convenience overloads

        public virtual void AddError(string strError)
        {
            // Shorthand that records the message as a general error with no associated XML item.
            m_ErrorInfo.AddError(strError, pltsEnumErrorType.enumPLTSGeneralError, null);
        }

        /// <summary>
        /// Adds an error of the given type with no associated XML item.
        /// </summary>
        public virtual void AddError(string strError, pltsEnumErrorType type)
        {
            // Keeps the caller's error type but, like the one-argument overload, attaches no XML
            // item.
            m_ErrorInfo.AddError(strError, type, null);
        }
        #endregion

        #region IVerifyPropertyPageForm Members
        public virtual void ValidateForm()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
