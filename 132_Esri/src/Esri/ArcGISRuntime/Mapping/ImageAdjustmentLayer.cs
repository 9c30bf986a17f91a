using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
	/// <summary>
	/// Base class for image layers that allows the image to be adjusted.
	/// </summary>
	/// <remarks>
	/// Image adjustment layers are:
	/// 
	/// <see cref="Esri.ArcGISRuntime.Mapping.RasterLayer" /> - An internal or
	/// external raster image
	/// </remarks>
	public abstract class ImageAdjustmentLayer : Layer
	{
		private readonly CoreImageAdjustmentLayer _coreReference;

		/// <summary>
		/// Internal, so only layer types in this assembly can derive from it.
		/// </summary>
		internal ImageAdjustmentLayer(CoreImageAdjustmentLayer coreLayer)
			: base(coreLayer) 
		{
			_coreReference = coreLayer;
		}

		/// <summary>
		/// Gets or sets the brightness.
		/// </summary>
		/// <seealso cref="Esri.ArcGISRuntime.Mapping.ImageAdjustmentLayer.Contrast" />
		public double Brightness
		{
			get => _coreReference.Brightness;
			set
			{
				// The core stores a float, so reads return a widened float. For example, 0.1 comes
				// back as about 0.10000000149, which breaks exact equality checks.
				_coreReference.Brightness = (float) value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Gets or sets the contrast.
		/// </summary>
		/// <seealso cref="Esri.ArcGISRuntime.Mapping.ImageAdjustmentLayer.Brightness" />
		public double Contrast
		{
			get => _coreReference.Contrast;
			set
			{
				_coreReference.Contrast = (float) value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Gets or sets the gamma.
		/// </summary>
		public double Gamma
		{
			get => _coreReference.Gamma;
			set
			{
				_coreReference.Gamma = (float) value;
				OnPropertyChanged();
			}
		}
	}
}
