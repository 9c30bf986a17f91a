/*
 * Base callback that is asked for a Bing Maps key for a given Bing service. GetBingKey answers
 * false for every service, and it is virtual so a subclass can give a different answer.
 */
using System.ComponentModel;
using System.Runtime;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Internal
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public class BingKeyCallbackImpl
	{
		public BingKeyCallbackImpl()
		{
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool GetBingKey(BingMapsService serviceType)
		{
			bool result = false;

			return result;
		}
	}
}
