/*
 * Sets of line parameters, with implicit values 0 to 17. Values 0 and 1 pair bearing or angle with
 * distance; from 2 to 9, each curve parameter set appears with chord bearing at an even value,
 * then without it at the next odd one.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("19E22FF4-B381-4F40-939F-B89C3662B842")]
	public enum esriCadastralLineParameters
	{
		esriCadastralLPBearingAndDistance,
		esriCadastralLPAngleAndDistance,
		esriCadastralLPChordBearingAndDeltaAndRadius,
		esriCadastralLPDeltaAndRadius,
		esriCadastralLPChordBearingAndChordLengthAndRadius,
		esriCadastralLPChordLengthAndRadius,
		esriCadastralLPChordBearingAndArcLengthAndRadius,
		esriCadastralLPArcLengthAndRadius,
		esriCadastralLPChordBearingAndDeltaAndArcLength,
		esriCadastralLPDeltaAndArcLength,
		/// <summary>
		/// Values 10 to 17 are two runs of four, first radial and then tangent bearing, and each
		/// run uses the same four curve parameter sets.
		/// </summary>
		esriCadastralLPRadialBearingAndDeltaAndRadius,
		esriCadastralLPRadialBearingAndChordLengthAndRadius,
		esriCadastralLPRadialBearingAndArcLengthAndRadius,
		esriCadastralLPRadialBearingAndDeltaAndArcLength,
		esriCadastralLPTangentBearingAndDeltaAndRadius,
		esriCadastralLPTangentBearingAndChordLengthAndRadius,
		esriCadastralLPTangentBearingAndArcLengthAndRadius,
		esriCadastralLPTangentBearingAndDeltaAndArcLength
	}
}
