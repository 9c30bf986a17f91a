namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	///  The standard methods, properties, enumerated types, coclasses, and their interfaces
	///   that are used for an extension.
	/// </summary>
	[ComImport(), TypeLibType((short)2), ClassInterface((short)0), Guid("03FB6AFF-E277-40A6-8824-A670EE542718")]
	public class GNetExtensionClass : GNetExtension, IExtension, IGNetExtension
	{
		/// <summary>
		///  Start up routine for the extension
		/// </summary>
		/// <param name="initializationData">
		///  A parameter that is usually equal to the ArcMap.Application, ArcCatalog.Application, 
		///   ArcReaderCommandBars.Application, or MapControl.Object.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
		/// <summary>
		///  The shut down routine for the extension.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		///  When Show is true, extension windows are shown; when Show is false, the windows are hidden.
		/// </summary>
		/// <param name="Show">
		///  The parameters used for an extensions.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowWindow([In] bool Show);
	}
}
