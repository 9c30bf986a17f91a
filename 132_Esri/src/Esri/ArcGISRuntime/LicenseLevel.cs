/*
 * Values rise from Developer 0 to Advanced 4 in declaration order.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime
{
	public enum LicenseLevel
	{
		Developer = 0,
		Lite = 1,
		Basic = 2,
		Standard = 3,
		Advanced = 4
	}
}
