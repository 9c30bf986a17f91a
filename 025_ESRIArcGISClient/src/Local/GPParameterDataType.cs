namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Specifies the data type of task paramters
    /// </summary>
    public enum GPParameterDataType
    {
        /// <summary>
        /// Specifies the data type of the parameter is 'String'.
        /// </summary>
        String,

        /// <summary>
        /// Specifies the data type of the parameter is 'Double'.
        /// </summary>
        Double,

        /// <summary>
        /// Specifies the data type of the parameter is 'Boolean'.
        /// </summary>
        Boolean,

        /// <summary>
        /// Specifies the data type of the parameter is 'Long'.
        /// </summary>
        Long,

        /// <summary>
        /// Specifies the data type of the parameter is 'LinearUnit'.
        /// </summary>
        LinearUnit,

        /// <summary>
        /// Specifies the data type of the parameter is 'RecordSet'.
        /// </summary>
        RecordSet,

        /// <summary>
        /// Specifies the data type of the parameter is 'FeatureRecordSetLayer'.
        /// </summary>
        FeatureRecordSetLayer,

        /// <summary>
        /// Specifies the data type of the parameter is 'DataFile'.
        /// </summary>
        DataFile,

        /// <summary>
        /// Specifies the data type of the parameter is 'Date'.
        /// </summary>
        Date,

        /// <summary>
        /// Specifies the data type of the parameter is 'RasterData'.
        /// </summary>
        RasterData,

        /// <summary>
        /// Specifies the data type of the parameter is 'RasterDataLayer'.
        /// </summary>
        RasterDataLayer,

        /// <summary>
        /// Specifies the data type of the parameter is 'MultiValue'.
        /// </summary>
        MultiValue
    }
}
