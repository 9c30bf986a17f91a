/*
 * Each callback has two matching parts: a delegate whose parameters are raw native handles
 * (IntPtr) or bytes, and an interface whose single method takes the same parameters, in the same
 * order, as wrapped Core types. Property-change callbacks pass the new value first and the old
 * value second.
 */
using System;
namespace RuntimeCoreNet.GeneratedWrappers {
	/// <summary>
	/// The observation info arrives as an unmanaged pointer. The interface below receives it as a
	/// CoreDynamicEntityObservationInfo instead.
	/// </summary>
	internal delegate void PrivateCoreDynamicEntityDataSource_NewDynamicEntityObservation(System.IntPtr dynamicEntityObservationInfo);
	internal interface ICoreCallback_DynamicEntityDataSource_NewDynamicEntityObservation {
		void NewDynamicEntityObservation(CoreDynamicEntityObservationInfo dynamicEntityObservationInfo);
	}
	/// <summary>
	/// This has the same shape as the new-observation callback, but it is raised for an observation
	/// that has been purged.
	/// </summary>
	internal delegate void PrivateCoreDynamicEntityDataSource_PurgedDynamicEntityObservation(System.IntPtr dynamicEntityObservationInfo);
	internal interface ICoreCallback_DynamicEntityDataSource_PurgedDynamicEntityObservation {
		void PurgedDynamicEntityObservation(CoreDynamicEntityObservationInfo dynamicEntityObservationInfo);
	}
	/// <summary>
	/// This callback carries only the geometry editor element, not a previous selection, unlike the
	/// sketch callbacks below.
	/// </summary>
	internal delegate void PrivateCoreGeometryEditor_SelectionChanged(System.IntPtr geometryEditorElement);
	internal interface ICoreCallback_GeometryEditor_SelectionChanged {
		void SelectionChanged(CoreGeometryEditorElement geometryEditorElement);
	}
	/// <summary>
	/// UnmanagedType.I1 marshals each bool as a single byte. Without it, interop would use the
	/// default four-byte BOOL, which misreads one-byte native booleans.
	/// </summary>
	internal delegate void PrivateCoreSketchEditor_CanRedoChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool newCanRedo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool oldCanRedo);
	internal interface ICoreCallback_SketchEditor_CanRedoChanged {
		void CanRedoChanged(bool newCanRedo, bool oldCanRedo);
	}
	internal delegate void PrivateCoreSketchEditor_CanUndoChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool newCanUndo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool oldCanUndo);
	internal interface ICoreCallback_SketchEditor_CanUndoChanged {
		void CanUndoChanged(bool newCanUndo, bool oldCanUndo);
	}
	/// <summary>
	/// Both geometries are native pointers, given new first, then old. The interface method
	/// receives them as CoreGeometry in that same order.
	/// </summary>
	internal delegate void PrivateCoreSketchEditor_GeometryChanged(System.IntPtr newGeometry, System.IntPtr oldGeometry);
	internal interface ICoreCallback_SketchEditor_GeometryChanged {
		void GeometryChanged(CoreGeometry newGeometry, CoreGeometry oldGeometry);
	}
	/// <summary>
	/// The bools use the same one-byte I1 marshalling as the undo and redo callbacks.
	/// </summary>
	internal delegate void PrivateCoreSketchEditor_IsSketchValidChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool newIsSketchValid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool oldIsSketchValid);
	internal interface ICoreCallback_SketchEditor_IsSketchValidChanged {
		void IsSketchValidChanged(bool newIsSketchValid, bool oldIsSketchValid);
	}
	/// <summary>
	/// Vertices arrive as pointers, new then old, and map to CoreSketchVertex in the interface.
	/// </summary>
	internal delegate void PrivateCoreSketchEditor_SelectedVertexChanged(System.IntPtr newSketchVertex, System.IntPtr oldSketchVertex);
	internal interface ICoreCallback_SketchEditor_SelectedVertexChanged {
		void SelectedVertexChanged(CoreSketchVertex newSketchVertex, CoreSketchVertex oldSketchVertex);
	}
}
