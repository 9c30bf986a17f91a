/*
 * Property page that reports error information from its form by casting the inherited m_ipForm to
 * IErrorInformation. It is marked obsolete as a warning, not an error.
 */
using System;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Desktop
{
    [Obsolete("Inherited BasePropertyPage is obsolete", false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseVerifyPropertyPage : BasePropertyPage, IHaveErrorInformation
    {
        public BaseVerifyPropertyPage()
        {
        }
        
        public IErrorInformation ErrorInfo
        {
            get
            {
                IErrorInformation ipRet = (m_ipForm as IErrorInformation);
                return ipRet;
            }
        }

        /// <summary>
        /// False when the form lacks IErrorInformation or reports no errors.
        /// </summary>
        public bool HaveErrors
        {
            get
            {
                IErrorInformation ipError = (m_ipForm as IErrorInformation);
                if (null != ipError)
                {
                    if (ipError.ErrorCount > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
        }
    }
}
