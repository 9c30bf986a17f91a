using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Planar Coordinate Systems (Part 3)
	/// </summary>
	[Guid("67B5AF0A-5C5F-11D5-9FEE-00C04F6BDD7F")]
	public enum esriSRProjCS3Type
	{
		/// <summary>
		/// World entries use 540xx and their Sphere counterparts 530xx with the same last two
		/// digits, e.g. Aitoff 54043 and 53043.
		/// </summary>
		esriSRProjCS_World_Aitoff = 54043,
		esriSRProjCS_World_CrasterParabolic = 54046,
		/// <summary>
		/// FlatPolarQuartic is listed before HammerAitoff though its code is one higher; the order
		/// of members carries no meaning.
		/// </summary>
		esriSRProjCS_World_FlatPolarQuartic = 54045,
		esriSRProjCS_World_HammerAitoff = 54044,
		esriSRProjCS_World_Times = 54048,
		esriSRProjCS_World_VerticalPerspective = 54049,
		esriSRProjCS_World_WinkelTripelNGS = 54042,
		esriSRProjCS_Sphere_Aitoff = 53043,
		esriSRProjCS_Sphere_CrasterParabolic = 53046,
		esriSRProjCS_Sphere_FlatPolarQuartic = 53045,
		esriSRProjCS_Sphere_HammerAitoff = 53044,
		esriSRProjCS_Sphere_Times = 53048,
		esriSRProjCS_Sphere_VerticalPerspective = 53049,
		esriSRProjCS_Sphere_WinkelTripelNGS = 53042,
		/// <summary>The north pole gnomonic projection the tangent point is the geographic north pole.</summary>
		esriSRProjCS_WGS1984_NPoleGnomonic = 102034,
		/// <summary>The south pole gnomonic projection the tangent point is the geographic south pole.</summary>
		esriSRProjCS_WGS1984_SPoleGnomonic = 102036,
		/// <summary>The north pole azimuthal orthographic projection.</summary>
		esriSRProjCS_WGS1984_NPoleOrthographic = 102035,
		/// <summary>The south pole azimuthal orthographic projection.</summary>
		esriSRProjCS_WGS1984_SPoleOrthographic = 102037,
		/// <summary>
		/// Polar codes interleave by pole: north 102034 and 102035, south 102036 and 102037, then
		/// this entry at 102038.
		/// </summary>
		esriSRProjCS_TheWorldFromSpace = 102038
	}
}
