using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of IResourceUtility interface</para>
	/// </summary>
	[Guid("CDD055ED-F792-4985-B118-51FAA7F7F6BC"), ProgId("ESRI.ImageServer.GeneralUtility.ResourceUtility")]
	public partial class ResourceUtility:PropertyStatusSupport, IResourceUtility
	{
		#region "Class Construction and Destruction"

		/// <summary>
		/// <para>Class constructor for CResourceUtility.</para>
		/// </summary>
		public ResourceUtility()
		{
			// The manager stays null until Load runs, so GetValue depends on a prior successful
			// Load.
			myResourceManager = null;
		}

		#endregion

		#region "Class member variables"
		private System.Resources.ResourceManager myResourceManager=null;
		private string myResourceRootName=null;
		private System.Reflection.Assembly myAssembly=null;
		private static string StatusSource = null;
		#endregion
	}

	/// <summary>
	/// <para>Interface for instantiating a Resource Utility object from IResourceUtility interface.</para>
	/// </summary>
	[Guid("D6FE9A43-C302-441a-9DCA-298DEF164B22"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IResourceUtility : IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Loads the resources from an embedded assembly.</para>
		/// </summary>
		/// <param name="resourceRootName">Core name of the setup command resource file.</param>
		/// <param name="assembly">Assembly object from which the resource file will be extracted.</param>
		/// <returns>TRUE if command resources were successfully initialized.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Load(string resourceRootName, System.Reflection.Assembly assembly);
		
		/// <summary>
		/// <para>Gets the String resource.</para>
		/// </summary>
		/// <param name="name">Resource key or name.</param>
		/// <returns>The value if it was extracted; otherwise an empty string.</returns>
		string GetValue(string name);

		/// <summary>
		/// Codes fall in this component's own numeric range; keep the values stable for COM
		/// clients.
		/// </summary>
		enum StatusID {
#region Added in 8.1+
			/// <summary>
			/// <para>Something unforeseen happened in the resource reading operation.</para>
			/// </summary>
			Undefined = 44543,
	
			/// <summary>There is no valid assembly to access resources from.</summary>
			NoAssembly = 44291,
			/// <summary>There is no resource with the given name.</summary>
			/// <remarks>Call GetValue() for an empty string result.</remarks>
			NameNotFound = 44290,
			/// <summary>The container with the resources was not found.</summary>
			ContainerNotFound = 44289,

			/// <summary>
			/// <para>Command(s) resource file was found and loaded ok.</para>
			/// </summary>
			OK = 0,
#endregion
		}
	}

}
