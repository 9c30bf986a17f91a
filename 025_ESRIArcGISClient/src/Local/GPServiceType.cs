namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Defines the service type of gp. Two of them are for running and one is for retreiving asynchronously
    /// </summary>
    public enum GPServiceType
    {
        /// <summary>
        /// Specifies gp service type of Execute. Synchronize.
        /// </summary>
        Execute,

        /// <summary>
        /// Specifies gp service type of SubmitJob. Asynchronize.
        /// </summary>
        SubmitJob,

        /// <summary>
        /// Specifies gp service type of SubmitJob with MapService url result. Asynchronize.
        /// </summary>
        SubmitJobWithMapServerResult
    }
}
