namespace ESRI.ArcGIS.Client.Local.Gps
{
    /// <summary>
    /// Defines the different satellite systems used for getting location data.
    /// </summary>
    public enum SatelliteSystem
    {
        /// <summary>
        /// GPS satellite system.
        /// </summary>
        Gps = 0,

        /// <summary>
        /// SBAS (Satellite Based Augmentation System). satellite system (European Geostationary Navigation Overlay Service EGNOS, Wide Area Augmentation System WAAS, GPS/GLONASS Correction System SDCM, Russian System of Differential Correction and Monitoring SPDič).
        /// </summary>
        Sbas = 1,

        /// <summary>
        /// GLONASS (Russian: GLObal'naya NAvigatsionnaya Sputnikovaya Sistema; English: Global Navigation Satellite System). Satellite system.
        /// </summary>
        Glonass = 2,
    }
}
