using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Rest of Geodatabase: the in-memory relationships kept for the calling thread.
	/// </summary>
	public sealed partial class Geodatabase
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
		public unsafe void AddMemoryRelationship(string name, TableRelationship memoryRelationship, esriGeoDatabase.IRelationshipClassName* pRelClassName)
		{
			// One entry per relationship: adding it again does not list it twice.
			if (!MemoryRelationships.Contains(memoryRelationship))
			{
				MemoryRelationships.Add(memoryRelationship);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
		public void RemoveMemoryRelationship(string name, TableRelationship memoryRelationship)
		{
			if (_memoryRelationships != null)
			{
				_memoryRelationships.Remove(memoryRelationship);
			}
		}
	}
}
