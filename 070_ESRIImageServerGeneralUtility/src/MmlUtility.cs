using System;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IMmlUtility interface.</para>
	/// </summary>
	[Guid("0132C6F0-05FC-4742-A4F6-6A9BA4B477DB"), ProgId("ESRI.ImageServer.GeneralUtility.MmlUtility")]
	public partial class MmlUtility : PropertyStatusSupport, IMmlUtility
	{
		/// <summary>
		/// <para>Class constructor for CMmlUtility.</para>
		/// </summary>
		public MmlUtility()
		{
		}

		/// <summary>
		/// <para>Names of the Mml properties.</para>
		/// </summary>
		public struct MmlProperties
		{
			/// <summary>
			/// Static fields inside a struct are shared process-wide and hold null unless they are
			/// assigned elsewhere.
			/// </summary>
			public static string AllowPopUps;
			public static string Caption;
			public static string Enabled;
			public static string Visible;
			public static string Height;
			public static string Width;
			public static string Top;
			public static string Left;
			public static string SaveOnOK;
			public static string Parent;
		}

		#region "Member Variables"
		private static string StatusSource = null;
		#endregion
	}

	/// <summary>
	/// <para>Interface for instantiating a Mml Utility object from IMmlUtility interface.</para>
	/// </summary>
	[Guid("61976D22-A3DD-407c-B6EE-F256D073BE8F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMmlUtility : IPropertyStatusSupport
	{
		/// <summary>
		/// Codes fall in this component's own numeric range; keep the values stable for COM
		/// clients.
		/// </summary>
		enum StatusID
		{
			Undefined = 50175,
			Unknown = 49929,
			ShowFailed = 49928,
			MmlInitFailed = 49927,
			XmlNotValid = 49926,
			XmlNotFound = 49925,
			MmlToolCreation = 49924,
			XadToXmlFailed = 49923,
			XfdNotFound = 49922,
			XadNotFound = 49921,
			OK = 0,
		}
	}
}
