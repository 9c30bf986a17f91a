/*
 * Exposes an existing COM interface of seven methods named for the steps of resolving relationship
 * changes and spreading them to related objects.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("92365B91-2779-11D3-8A72-000000000000")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRelationshipChanges
	{
		void InitResolveProcess([In] bool isPulling);
		void InitObjectDifferenceAugmentation();
		void AugumentObjectDifferences();
		void EndObjectDifferenceAugmentation();
		/// <summary>
		/// The ref int marshals as a pointer to the first id, and oidCount carries the count beside
		/// it.
		/// </summary>
		void PropagateChangesToRelatedObjects([In] int ObjectClassID, [In] int oidCount, [In] ref int oids);
		void CopyRelationshipChanges();
		void EndResolveProcess();
	}

}
