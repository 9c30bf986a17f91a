using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Parameters used when adding rasters to a mosaic dataset.
    /// </summary>
    /// <since>200.3</since>
    public class AddRastersParameters
    {
        /// <summary>
        /// Every property reads and writes straight through to this core object. No values are held
        /// on the managed side.
        /// </summary>
        internal CoreAddRastersParameters CoreReference { get; }

        /// <summary>
        /// Constructs a default AddRastersParameters instance.
        /// </summary>
        /// <since>200.3</since>
        public AddRastersParameters() : this(new CoreAddRastersParameters())
        {
        }

        /// <summary>
        /// Lets derived parameter types supply their own core object;
        /// FrameCameraAddRastersParameters casts it back.
        /// </summary>
        internal AddRastersParameters(CoreAddRastersParameters parameters)
        {
            CoreReference = parameters;
        }

        /// <summary>
        /// Gets or sets the filter used for selecting rasters from a directory.
        /// Only files matching this filter will be added to the mosaic dataset.
        /// </summary>
        /// <since>200.3</since>
        public string? Filter
        {
            get => CoreReference.Filter;
            // Unlike the path properties, null is accepted here.
            set => CoreReference.Filter = value;
        }

        /// <summary>
        /// Gets or sets the file path to the directory containing rasters to add to the mosaic dataset.
        /// </summary>
        /// <since>200.3</since>
        public string InputDirectory
        {
            get => CoreReference.InputDirectory;
            // Null is rejected with ArgumentNullException. An empty string is passed through
            // unchecked.
            set => CoreReference.InputDirectory = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary>
        /// Gets or sets the file path to the file containing rasters to add to the mosaic dataset.
        /// </summary>
        /// <since>200.3</since>
        public string InputFile
        {
            get => CoreReference.InputFile;
            set => CoreReference.InputFile = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary>
        /// Gets or sets the MaxPixelSizeFactor to use.
        /// It must be at least as high as the MinPixelSizeFactor.
        /// </summary>
        /// <since>200.3</since>
        public double MaxPixelSizeFactor
        {
            get => CoreReference.MaxPixelSizeFactor;
            // The ordering against MinPixelSizeFactor is not checked here. Each setter passes its
            // value straight through.
            set => CoreReference.MaxPixelSizeFactor = value;
        }

        /// <summary>
        /// Gets or sets the MinPixelSizeFactor to use.
        /// It must be at least as low as the MaxPixelSizeFactor.
        /// </summary>
        /// <since>200.3</since>
        public double MinPixelSizeFactor
        {
            get => CoreReference.MinPixelSizeFactor;
            set => CoreReference.MinPixelSizeFactor = value;
        }

        /// <summary>
        /// Gets or sets the file path to the raster function template to store with the mosaic dataset.
        /// It can either be a raster function chain file (*.rft.json) or an ArcGIS Pro raster functions file (*.rft.xml).
        /// Only simple raster functions are supported.
        /// Raster functions that require arguments, additional raster inputs or have negative spectral dependency are not.
        /// </summary>
        /// <since>200.3</since>
        public string RasterFunctionTemplateFile
        {
            get => CoreReference.RasterFunctionTemplateFile;
            set => CoreReference.RasterFunctionTemplateFile = value ?? throw new ArgumentNullException(nameof(value));
        }
    }
}
