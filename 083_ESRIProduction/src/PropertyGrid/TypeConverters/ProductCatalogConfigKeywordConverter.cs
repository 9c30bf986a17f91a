/*
 * Gives a property grid a drop-down of the table-type configuration keyword names from the current
 * product library's workspace. Exclusivity comes from PLTSBaseStringConverter, so only these names
 * can be chosen. It returns null, which means no list, when the workspace lacks configuration
 * support or keywords, or when an exception is caught and logged.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.Geodatabase;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;


namespace ESRI.Production.PropertyGrid.TypeConverters
{
    [Guid("37E1FF57-BDA7-4980-8455-4BA4D458687F")]
    public class ProductCatalogConfigKeywordConverter : PLTSBaseStringConverter
    {
        public  override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // This call runs outside the try block, so any exception it throws reaches the caller;
            // a null result fails at the next line and is caught and logged instead.
            IProductLibrary piPLib = CDBDesktopUtilities.GetProductLibrary();
            StandardValuesCollection colCategory = null;
            try
            {
                IWorkspace myWs = piPLib.Workspace;
                IWorkspaceConfiguration ipWorkspaceConfiguration = myWs as IWorkspaceConfiguration;
                // A workspace that does not implement IWorkspaceConfiguration gives no standard
                // values.
                if (null == ipWorkspaceConfiguration)
                    return null;
                IEnumConfigurationKeyword configurationKeywordEnum = ipWorkspaceConfiguration.ConfigurationKeywords;
                if (null == configurationKeywordEnum)
                    return null;
                ArrayList myArr = new ArrayList();
                configurationKeywordEnum.Reset();
                IConfigurationKeyword cfgKeyword = configurationKeywordEnum.Next();
                while (null != cfgKeyword)
                {
                    // only get table keywords
                    if (cfgKeyword.KeywordType == esriConfigurationKeywordType.esriConfigurationKeywordTable)
                    {
                        string strName = cfgKeyword.Name;
                        myArr.Add(strName);
                    }
                    // get the next keyword from the enumeration
                    cfgKeyword = configurationKeywordEnum.Next();
                }
                colCategory = new StandardValuesCollection(myArr);
                myWs = null;
                // Forces a full garbage collection and waits for finalizers on every request for
                // the list.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            return colCategory;
        }
    }
}
