/*
 * Gives names to integer unit codes; only the numeric value matters when a unit is stored or
 * exchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[Guid("9B0F9E60-DDCF-11D1-AF16-006097DA3688")]
	public enum UnitConstants
	{
		/// <summary>
		/// The values are neither contiguous nor in declaration order: moUnit_BenoitChain, listed
		/// first, is 9010, while moUnit_Meter is 9001. Code must therefore not loop over a numeric
		/// range or rely on member order. Casting an int outside the listed codes still yields an
		/// enum value, but one that matches no name.
		/// </summary>
		moUnit_BenoitChain = 9010,
		moUnit_SearsChain = 9011,
		moUnit_Fathom = 9014,
		moUnit_Foot = 9002,
		moUnit_ClarkeFoot = 9005,
		moUnit_IndianFoot = 9006,
		moUnit_AmericanFoot = 9004,
		moUnit_SearsFoot = 9032,
		moUnit_SurveyFoot = 9003,
		moUnit_Link = 9007,
		moUnit_BenoitLink = 9008,
		moUnit_SearsLink = 9009,
		moUnit_Meter = 9001,
		moUnit_GermanMeter = 9031,
		moUnit_NauticalMile = 9030,
		moUnit_IndianYard = 9013,
		moUnit_SearsYard = 9012,
		moUnit_Degree = 9102,
		moUnit_Gon = 9106,
		moUnit_Grad = 9105,
		moUnit_Microradian = 9109,
		moUnit_ArcMinute = 9103,
		moUnit_Radian = 9101,
		moUnit_ArcSecond = 9104,
		moUnit_ChainBenoit1895A = 9052,
		moUnit_ChainClarke = 9038,
		moUnit_ChainUS = 9033,
		moUnit_Foot1865 = 9070,
		moUnit_FootBenoit1895A = 9051,
		moUnit_FootBenoit1895B = 9061,
		moUnit_FootGoldCoast = 9094,
		moUnit_FootIndian1937 = 9081,
		moUnit_FootIndian1962 = 9082,
		moUnit_FootIndian1975 = 9083,
		moUnit_Kilometer = 9036,
		moUnit_LinkBenoit1895A = 9053,
		moUnit_LinkUS = 9034,
		moUnit_MileUS = 9035,
		moUnit_StatuteMile = 9093,
		moUnit_YardBenoit1895A = 9050,
		moUnit_YardBenoit1895B = 9060,
		moUnit_YardClarke = 9037,
		moUnit_YardIndian1937 = 9085,
		moUnit_YardIndian1962 = 9086,
		moUnit_YardIndian1975 = 9087,
		moUnit_Mil6400 = 9114,
		moUnit_MinuteCentesimal = 9112,
		moUnit_SecondCentesimal = 9113
	}
}
