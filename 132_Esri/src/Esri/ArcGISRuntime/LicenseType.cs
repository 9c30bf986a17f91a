/*
 * Lists license kinds, with Developer as 0.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime
{
	public enum LicenseType
	{
		Developer = 0,
		NamedUser = 1,
		LicenseKey = 2
	}
}
