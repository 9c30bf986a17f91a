using System;
using System.CodeDom.Compiler;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    ///<summary>Indicates how a geoprocessing task is executed.</summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [XmlType(Namespace = "http://www.esri.com/schemas/ArcGIS/9.2", TypeName = "esriExecutionType")]
    public enum ExecutionType
    {
        ///<summary>The task runs as an asynchronous job.</summary>
        [XmlEnum("esriExecutionTypeAsynchronous")]
        Asynchronous = 0,
        ///<summary>The task runs synchronously.</summary>
        [XmlEnum("esriExecutionTypeSynchronous")]
        Synchronous = 1,
    }

    ///<summary>Indicates the direction of a geoprocessing parameter.</summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [XmlType(Namespace = "http://www.esri.com/schemas/ArcGIS/9.2", TypeName = "esriGPParameterDirection")]
    public enum GPParameterDirection
    {
        ///<summary>An input parameter.</summary>
        [XmlEnum("esriGPParameterDirectionInput")]
        Input = 0,
        ///<summary>An output parameter.</summary>
        [XmlEnum("esriGPParameterDirectionOutput")]
        Output = 1,
    }

    ///<summary>Indicates whether a geoprocessing parameter is required, optional or derived.</summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [XmlType(Namespace = "http://www.esri.com/schemas/ArcGIS/9.2", TypeName = "esriGPParameterType")]
    public enum GPParameterType
    {
        ///<summary>The parameter is required.</summary>
        [XmlEnum("esriGPParameterTypeRequired")]
        Required = 0,
        ///<summary>The parameter is optional.</summary>
        [XmlEnum("esriGPParameterTypeOptional")]
        Optional = 1,
        ///<summary>The parameter is derived.</summary>
        [XmlEnum("esriGPParameterTypeDerived")]
        Derived = 2,
    }

    ///<summary>Indicates the type of a job message.</summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [XmlType(Namespace = "http://www.esri.com/schemas/ArcGIS/9.2", TypeName = "esriJobMessageType")]
    public enum JobMessageType
    {
        ///<summary>An informative message.</summary>
        [XmlEnum("esriJobMessageTypeInformative")]
        Informative = 0,
        ///<summary>A warning message.</summary>
        [XmlEnum("esriJobMessageTypeWarning")]
        Warning = 1,
        ///<summary>An error message.</summary>
        [XmlEnum("esriJobMessageTypeError")]
        Error = 2,
        ///<summary>An empty message.</summary>
        [XmlEnum("esriJobMessageTypeEmpty")]
        Empty = 3,
        ///<summary>An abort message.</summary>
        [XmlEnum("esriJobMessageTypeAbort")]
        Abort = 4,
    }

    ///<summary>Indicates the status of a geoprocessing job.</summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [XmlType(Namespace = "http://www.esri.com/schemas/ArcGIS/9.2", TypeName = "esriJobStatus")]
    public enum JobStatus
    {
        ///<summary>The job is new.</summary>
        [XmlEnum("esriJobNew")]
        New = 0,
        ///<summary>The job has been submitted.</summary>
        [XmlEnum("esriJobSubmitted")]
        Submitted = 1,
        ///<summary>The job is waiting.</summary>
        [XmlEnum("esriJobWaiting")]
        Waiting = 2,
        ///<summary>The job is executing.</summary>
        [XmlEnum("esriJobExecuting")]
        Executing = 3,
        ///<summary>The job has succeeded.</summary>
        [XmlEnum("esriJobSucceeded")]
        Succeeded = 4,
        ///<summary>The job has failed.</summary>
        [XmlEnum("esriJobFailed")]
        Failed = 5,
        ///<summary>The job has timed out.</summary>
        [XmlEnum("esriJobTimedOut")]
        TimedOut = 6,
        ///<summary>The job is being cancelled.</summary>
        [XmlEnum("esriJobCancelling")]
        Cancelling = 7,
        ///<summary>The job has been cancelled.</summary>
        [XmlEnum("esriJobCancelled")]
        Cancelled = 8,
        ///<summary>The job is being deleted.</summary>
        [XmlEnum("esriJobDeleting")]
        Deleting = 9,
        ///<summary>The job has been deleted.</summary>
        [XmlEnum("esriJobDeleted")]
        Deleted = 10,
    }

    ///<summary>Indicates how geoprocessing output data is transported.</summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [XmlType(Namespace = "http://www.esri.com/schemas/ArcGIS/9.2", TypeName = "esriGDSTransportType")]
    public enum TransportType
    {
        ///<summary>The data is embedded in the response.</summary>
        [XmlEnum("esriGDSTransportTypeEmbedded")]
        Embedded = 0,
        ///<summary>The data is referenced by a url.</summary>
        [XmlEnum("esriGDSTransportTypeUrl")]
        Url = 1,
    }
}
