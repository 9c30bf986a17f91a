/*
 * Each enum lists integer values for native modes. CoreSketchCreationMode sets Multipoint to 10,
 * but CoreGeometryEditorCreationMode sets it to 3, so casting between the two mismatches
 * Multipoint.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
	internal enum CoreFilePathSerializationParameterDirection {
		ToJSON = 0,
		FromJSON = 1,
	}
	internal enum CoreGeometryEditorCreationMode {
		Point = 0,
		Polyline = 1,
		Polygon = 2,
		Multipoint = 3,
	}
	internal enum CoreGeometryEditorInteractionMode {
		InteractionEdit = 0,
		SelectOnly = 1,
	}
	internal enum CoreSketchCreationMode {
		Point = 0,
		Polyline = 1,
		Polygon = 2,
		Multipoint = 10,
	}
	internal enum CoreSketchResizeMode {
		None = 0,
		Stretch = 1,
		Uniform = 2,
	}
	internal enum CoreSketchVertexEditMode {
		InteractionEdit = 0,
		SelectOnly = 1,
	}
}
