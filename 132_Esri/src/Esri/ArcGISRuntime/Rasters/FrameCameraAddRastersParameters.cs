using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Parameters used when adding frame camera rasters to a mosaic dataset.
    /// </summary>
    /// <since>200.4</since>
    public class FrameCameraAddRastersParameters : AddRastersParameters
    {
        /// <summary>
        /// The cast holds because the only constructor here passes a
        /// CoreFrameCameraAddRastersParameters to the base.
        /// </summary>
        private CoreFrameCameraAddRastersParameters CoreFrameCameraAddRastersParameters => (CoreFrameCameraAddRastersParameters)CoreReference;
        /// <summary>
        /// Constructs a default FrameCameraAddRastersParameters instance.
        /// </summary>
        /// <since>200.4</since>
        public FrameCameraAddRastersParameters() : base(new CoreFrameCameraAddRastersParameters())
        {
        }

        /// <summary>
        /// Gets or sets the file path to the CSV file containing the frame camera's calibration parameters.
        /// If using frame camera exterior orientation, this file will also have the EOs embedded in it.
        /// </summary>
        /// <since>200.4</since>
        public string CamerasFile
        {
            get => CoreFrameCameraAddRastersParameters.CamerasFile;
            // Null is rejected, as with the base path properties.
            set => CoreFrameCameraAddRastersParameters.CamerasFile = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary>
        /// Gets or sets the file path to the frames CSV file containing records of the frame camera's position in time.
        /// </summary>
        /// <since>200.4</since>
        public string FramesFile
        {
            get => CoreFrameCameraAddRastersParameters.FramesFile;
            // Null is rejected here too. An empty path goes to the core unchecked.
            set => CoreFrameCameraAddRastersParameters.FramesFile = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary>
        /// Gets or sets whether to share raster info between raster datasets with the same camera ID. Default initialized to true.
        /// Raster information, which is retrieved in bulk to speed up the process, can be shared if the raster files have the same
        /// raster information and frame camera and were taken in the same process, allowing the test for the raster information to be
        /// skipped for the rasters with the same camera ID.
        /// </summary>
        /// <since>200.4</since>
        public bool ShareRasterInfo
        {
            get => CoreFrameCameraAddRastersParameters.ShareRasterInfo;
            // Passed straight through. The initial value comes from the core object made in the
            // constructor.
            set => CoreFrameCameraAddRastersParameters.ShareRasterInfo = value;
        }
    }
}
