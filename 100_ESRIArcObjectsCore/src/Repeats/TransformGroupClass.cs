/*
 * Wraps a creatable native transform group whose members all forward by InternalCall to the COM
 * object. Add and Delete take a class ID and object ID pair, while DeleteAllInClass acts on a
 * class ID alone. Next and NextSet report results only through out parameters, and Reset takes no
 * arguments, so any position is held natively.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TransformGroup
	/// </summary>
	[Guid("FCDDE1F8-E93C-11D2-9F55-00C04F6BDD84")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TransformGroupClass : TransformGroup, ITransformGroup
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add(
							[In] int ClassID, 
							[In] int OID, 
							[In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete(
							[In] int ClassID, 
							[In] int OID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAllInClass(
							[In] int ClassID);
		
		/// <summary>
		/// Returns a Count alongside each class ID and object ID pair, all as out ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Next(
							out int ClassID, 
							out int OID, 
							out int Count);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NextSet(
							out int ClassID, 
							[MarshalAs(UnmanagedType.Interface)] out ISet featureSet);
	}
}
