/*
 * Configures a forward star through a traversal direction flag, cached and restriction attributes,
 * and a hierarchy attribute. Traversability can be set for one element, for an enumeration of
 * elements, or for every element of a type. The elements left non-traversable can then be listed
 * by element type and edge direction.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("d68a2a0c-f2b9-47af-8ae6-811513349546")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkForwardStarSetup
	{
		[DispId(1610678274)]
		bool IsForwardTraversal
		{
			get;
			set;
		}

		[DispId(1610678276)]
		INetworkDataset NetworkDataset
		{
			get;
		}

		void AddCachedAttribute([In] INetworkAttribute Attribute);
		void RemoveAllCachedAttributes();
		void AddRestriction([In] INetworkAttribute Attribute);
		void RemoveRestriction([In] int Index);

		[DispId(1610678283)]
		INetworkAttribute HierarchyAttribute
		{
			get;
			set;
		}

		/// <summary>
		/// get_Traversable and set_Traversable form an indexed property keyed by element, and each
		/// keeps its own vtable slot in this order.
		/// </summary>
		bool get_Traversable([In] INetworkElement Element);
		void set_Traversable([In] INetworkElement Element, [In] bool Traversable);
		void SetTraversable([In] IEnumNetworkElement Elements, [In] bool Traversable);
		void SetAllTraversable([In] esriNetworkElementType ElementType, [In] bool Traversable);
		
		IEnumNetworkElement get_NonTraversableElements([In] esriNetworkElementType ElementType, [In] esriNetworkEdgeDirection Direction);
	}
}
