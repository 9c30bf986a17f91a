/*
 * Concrete Data Reviewer server object extension, registered through COM for map services. It
 * supports REST but not SOAP and has no capabilities. The attribute also supplies the default
 * property values for the service. All behaviour comes from ReviewerServerSOEBase, and this class
 * only supplies the extension name.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SOESupport;
using ESRI.ArcGIS.Server;
using System.Runtime.InteropServices;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Utils;
using ESRI.ReviewerServer.Container;

namespace ESRI.ReviewerServer
{
    /// <summary>
    /// Implementation of Reviewer Server SOE.
    /// </summary>
    [ComVisible(true)]
    [Guid("71f49c3b-2e23-4b0f-9f7a-c6df0854e770")]
    [ClassInterface(ClassInterfaceType.None)]
    [ESRI.ArcGIS.SOESupport.ServerObjectExtension("MapServer",
     AllCapabilities = "",
     DefaultCapabilities = "",
     Description = "Enables Data Reviewer functionality for Server",
     DisplayName = "Data Reviewer Server",
     Properties = "gpServiceURL=http://localhost:6080/arcgis/rest/services/ExecuteBatchJob/GPServer/ExecuteBatchJob;reviewerWorkspace=C:\\PLTS\\Data\\UnitTest\\ReviewerServer\\10.6\\reviewer.gdb;deploymentType=SingleMachine;dbType=Local;dbConnectionString=;rdbms=",
     SupportsREST = true,
     SupportsSOAP = false,
     HasManagerPropertiesConfigurationPane = true)]
    public class DataReviewerServer : ReviewerServerSOEBase
    {
        private readonly string _soeName;

        public DataReviewerServer()
        {
            // The runtime type name is used here. The base class uses it to choose the embedded
            // bootstrap file, to name the REST root resource, and to name the WSDL file.
            _soeName = GetType().Name;
        }

        protected override string SOEName
        {
            get { return _soeName; }
        }

        /// <summary>
        /// These constants repeat the default values given in the attribute's Properties string.
        /// </summary>
        private static class Defaults
        {
            public const string GPServiceUrl = "http://localhost:6080/arcgis/rest/services/ExecuteBatchJob/GPServer/ExecuteBatchJob";
            public const string ReviewerWorkspace = @"C:\PLTS\Data\UnitTest\ReviewerServer\10.6\reviewer.gdb";  
            public const string DeploymentType = "SingleMachine";
            public const string DBType = "Local"; 
            public const string DBConnectionString = "";  
            public const string Rdbms = "";
        }
    }
}
