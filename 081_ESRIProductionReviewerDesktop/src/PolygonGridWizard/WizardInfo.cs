/*
 * Declares the option enums and one COM interface for a polygon grid wizard. The enums cover grid
 * extent, label, unit, coordinate-input, coordinate-system and dialog-button choices, plus the
 * result codes for parsing degree-minute-second coordinates. Through the interface, a tool hands
 * the wizard the extent envelope it selected.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.Production.Reviewer.Desktop.PolygonGridWizard
{
    #region Enums
	/// <summary>
	/// The values are numbered from 0 in order, so a plain integer index converts directly with a
	/// cast: 2 becomes LowerLeft.
	/// </summary>
	public enum LabelOriginIndex
	{
		UpperLeft    = 0,
		UpperRight   = 1,
		LowerLeft    = 2,
		LowerRight   = 3,
	}

	public enum LabelPriorityIndex
	{
		ColumnsFirst = 0,
		RowsFirst    = 1,
	}

	public enum LabelTypeIndex
	{
		Letters = 0,
		Numbers = 1,
	}

	/// <summary>
	/// This is not a flags enum like WizardButtons, so a value names exactly one clicked button,
	/// and Cancel (3) is not a combination of the others.
	/// </summary>
	public enum CreateGridWizardDialogButtonClicked
	{
		Back   = 0,
		Next   = 1,
		Finish = 2,
		Cancel = 3,
	}

	public enum CreateGridWizardGridExtent
	{
		/// <summary>
		/// Zero is the default of any field of this type, so an unset extent choice reads as
		/// Unknown.
		/// </summary>
		Unknown                                      = 0,
		ClickAndDrag                                 = 1,
		SelectedFeaturesOneGridOverSelectionExtent   = 2,
		SelectedFeaturesOneGridPerSelectedFeature    = 3,
		VisibleExtent                                = 4,
		UserDefinedCoordinates                       = 5,
	}

	public enum CreateGridWizardGridMeasurementUnits
	{
		Feet           = 0,
		Yards          = 1,
		Miles          = 2,
		NauticalMiles  = 3,
		Meters         = 4,
		Kilometers     = 5,
		Decimeters     = 6,
		Degrees        = 7,
		Minutes        = 8,
		Seconds        = 9,
	}

	public enum CreateGridWizardGridUnits
	{
		RowsAndColumns    = 0,
		CoordinateSystem  = 1,
	}

	public enum CreateGridWizardLabelOptions
	{
		Default       = 0,
		SetProperties = 1,
	}

    /// <summary>
    /// No values are assigned, so InvalidDegrees is 0 and NoError is 6. A field of this type left
    /// unset therefore reads InvalidDegrees, not NoError.
    /// </summary>
    public enum DMSCoordinateError
    {
        InvalidDegrees,      // Invalid Degrees
        InvalidMinutes,      // Invalid Minutes
        InvalidSeconds,      // Invalid Seconds
        InvalidDirection,    // Invalid Direction (For lat/lon values)
        UnknownError,        // Unknown Error (Not applicable to DMSCoordinate class)
        InvalidCoordinate,   // Invalid human readable DMS Coordinate
        NoError              // No Error
    }

    public enum CreateGridWizardInputCoordinatesUnits
    {
        DecimalDegrees      = 0,
        DegreesMinutesSeconds = 1
    }

    public enum pltsCS_TYPE
    {
        CS_TYPE_PRIMARY,
        CS_TYPE_ANCILLARY
    }

    #endregion

    #region Interfaces

    /// <summary>
    /// The GUID fixes the interface's COM identity. InterfaceIsIUnknown exposes it through a vtable
    /// only, without IDispatch, so clients must bind early.
    /// </summary>
    [GuidAttribute("4D0932BF-415F-45c3-B70D-9E53FB58A242")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISelectGridExtentTool
    {
        /// <summary>
        /// The property has only a getter, so callers read the envelope the tool built and cannot
        /// set it.
        /// </summary>
        IEnvelope GridExtentEnvelope { get; }
    }

    #endregion
}
