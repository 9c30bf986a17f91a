/*
 * Declares the enum naming the kinds of ArcGIS sublayer, each with a fixed integer value.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Labeling;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.UI.Editing;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using Windows.Storage;

namespace Esri.ArcGISRuntime.Mapping
{
	/// <summary>
	/// Numbered 0 to 2 in declaration order, so an unset value reads as ArcGISMapImageSublayer.
	/// </summary>
	public enum ArcGISSublayerType
	{
		ArcGISMapImageSublayer = 0,
		ArcGISTiledSublayer = 1,
		SubtypeSublayer = 2
	}
}
