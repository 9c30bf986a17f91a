/*
 * Invalid holds 0, so an unset status reads as Invalid.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime
{
	public enum LicenseStatus
	{
		Invalid = 0,
		Expired = 1,
		LoginRequired = 2,
		Valid = 3
	}
}
