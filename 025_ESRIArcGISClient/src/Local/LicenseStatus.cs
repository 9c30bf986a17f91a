namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Specifies the state of the licence the local server runs under.
    /// </summary>
    public enum LicenseStatus
    {
        /// <summary>
        /// No licence was provided (or none has been checked yet): the local server runs in
        /// developer mode.
        /// </summary>
        NotProvided,

        /// <summary>
        /// The licence provided is not valid for the local server.
        /// </summary>
        Invalid,

        /// <summary>
        /// The licence provided has expired.
        /// </summary>
        Expired,

        /// <summary>
        /// The licence provided is valid for the local server.
        /// </summary>
        Valid
    }
}
