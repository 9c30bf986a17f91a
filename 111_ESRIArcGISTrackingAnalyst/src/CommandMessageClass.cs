/*
 * Wraps a creatable COM command message for .NET. Every member is an extern InternalCall stub, so
 * the runtime creates the COM object from the class GUID and forwards each call to it, with no
 * managed logic in between. A message holds an argument list that is read and changed by index,
 * along with header values such as priority and destination. It can be saved to and loaded from a
 * stream, and it creates a response message through createResponseMessage.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.GeoDatabaseExtensions;
  using ESRI.ArcGIS.GlobeCore;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Display;

	/// <summary>
	/// Provides a means of sending commands.
	/// </summary>
	[ComImport]
	[
	TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("D53BF1E1-24FB-11D4-B34C-00104BA2ABCC")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CommandMessageClass : CommandMessage, ICommandMessage, IArguments, IMessage, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// The value is marshalled as a VARIANT by reference, so it can be any value that fits in a
		/// VARIANT. Calls made through the IArguments interface go to the explicit member further
		/// down, not to this public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void removeArgument([In] int nIndex);

		/// <summary>
		/// The stored VARIANT comes back as a boxed object, so the caller must cast it to the type
		/// that was stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object getArgument([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IResponseMessage createResponseMessage();

		#region IArguments Members

		/// <summary>
		/// IArguments and IMessage both declare CreationDate, ID, MessageType, Priority and
		/// Destination. Each set is therefore implemented explicitly and can only be reached
		/// through a cast to its interface.
		/// </summary>
		extern object IArguments.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern string IArguments.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern enumMessageType IArguments.MessageType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IArguments.Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string IArguments.Destination
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern int IArguments.ArgumentCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IArguments.setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IArguments.addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IArguments.removeArgument([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IArguments.getArgument([In] int nIndex);

		#endregion

		#region IMessage Members

		extern object IMessage.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern string IMessage.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern enumMessageType IMessage.MessageType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IMessage.Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string IMessage.Destination
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		#endregion

		#region IPersistStream Members

		/// <summary>
		/// These members follow the standard COM IPersistStream contract. GetClassID reports the
		/// CLSID a loader needs to recreate the object, Save writes the state to the stream, and
		/// Load reads back what Save wrote.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int. Nonzero clears the dirty flag after saving,
		/// and zero leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, 
			[In] int fClearDirty);

		/// <summary>
		/// Gives the upper bound on the bytes Save would write, returned as the 64-bit unsigned
		/// ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(
			out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region ISupportErrorInfo Members

		/// <summary>
		/// Under the COM ISupportErrorInfo contract, this answers whether the interface named by
		/// riid reports rich error information. The GUID is passed by ref because COM takes a
		/// pointer to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
			[In] ref System.Guid riid);

		#endregion

		#region IDocumentVersionSupportGEN Members

		/// <summary>
		/// docVersion selects a document version, and IsSupportedAtVersion answers whether the
		/// object is supported at that version. ConvertToSupportedObject returns its result as a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion(
			[In] elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject(
			[In] elteLixVersion docVersion);

		#endregion
	}
}
