/*
 * Lists world and sphere projection codes plus WGS1984 polar and space-view codes, each value
 * distinct and grouped by prefix rather than sorted.
 */
namespace ESRI.ArcObjects.Core
{
	public enum tagesriSRProjCS3Type
	{
		esriSRProjCS_World_Aitoff = 54043,
		esriSRProjCS_World_CrasterParabolic = 54046,
		esriSRProjCS_World_FlatPolarQuartic = 54045,
		esriSRProjCS_World_HammerAitoff = 54044,
		esriSRProjCS_World_Times = 54048,
		esriSRProjCS_World_VerticalPerspective = 54049,
		esriSRProjCS_World_WinkelTripelNGS = 54042,
		/// <summary>
		/// Each Sphere_ member equals its World_ namesake minus 1000, for example Aitoff at 54043
		/// and 53043, so the pairs line up by their last two digits.
		/// </summary>
		esriSRProjCS_Sphere_Aitoff = 53043,
		esriSRProjCS_Sphere_CrasterParabolic = 53046,
		esriSRProjCS_Sphere_FlatPolarQuartic = 53045,
		esriSRProjCS_Sphere_HammerAitoff = 53044,
		esriSRProjCS_Sphere_Times = 53048,
		esriSRProjCS_Sphere_VerticalPerspective = 53049,
		esriSRProjCS_Sphere_WinkelTripelNGS = 53042,
		esriSRProjCS_WGS1984_NPoleGnomonic = 102034,
		esriSRProjCS_WGS1984_SPoleGnomonic = 102036,
		esriSRProjCS_WGS1984_NPoleOrthographic = 102035,
		esriSRProjCS_WGS1984_SPoleOrthographic = 102037,
		esriSRProjCS_TheWorldFromSpace = 102038
	};
}
