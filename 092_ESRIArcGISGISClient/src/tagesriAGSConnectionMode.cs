namespace ESRI.ArcGIS.GISClient {
    
    
    /// <summary>
    /// Used to open ArcGIS Server Connection modes
    /// </summary>
    public enum tagesriAGSConnectionMode {
        
        /// <summary>
        /// Numeric value 0 is the default for an unset mode field.
        /// </summary>
        esriAGSConnectionModeConsumer = 0,
        
        /// <summary>
        /// Values are fixed integers matching the COM enum; don't renumber.
        /// </summary>
        esriAGSConnectionModeAdmin = 1,
    }
}
