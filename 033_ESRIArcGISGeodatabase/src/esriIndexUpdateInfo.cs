namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Types of information regarding index updates.
	/// </summary>
	[Guid("22ab6077-8858-42b0-8ab4-6eaf89f6ec3e")]
	public enum esriIndexUpdateInfo
	{
		/// <summary>
		/// The time at which the index was created.
		/// </summary>
		esriIUICreateIndexTime = 000000,
		/// <summary>
		/// The time duration that indicates how long it took to create the index.
		/// </summary>
		esriIUICreateIndexDuration = 0x0001,
		/// <summary>
		/// The time at which the full index update was performed.
		/// </summary>
		esriIUIFullIndexUpdateTime = 0x0002,
		/// <summary>
		/// The time duration that indicates how long it took to do full index update.
		/// </summary>
		esriIUIFullIndexUpdateDuration = 0x0003,
		/// <summary>
		/// The time at which the partial index update was performed.
		/// </summary>
		esriIUIPartialIndexUpdateTime = 0x0004,
		/// <summary>
		/// The time duration that indicates how long it took to do partial index update.
		/// </summary>
		esriIUIPartialIndexUpdateDuration = 0x0005,
		/// <summary>
		/// The time at which the index for the resource was recreated.
		/// </summary>
		esriIUIRecreateIndexTime = 0x0006,
		/// <summary>
		/// The time duration that indicates how long it took to recreate index.
		/// </summary>
		esriIUIRecreateIndexDuration = 0x0007,
		/// <summary>
		/// The time at which the index for the resource was dropped.
		/// </summary>
		esriIUIDropIndexTime = 0x0008,
		/// <summary>
		/// The time duration that indicates how long it took to drop the index.
		/// </summary>
		esriIUIDropIndexDuration = 0x0009,
		/// <summary>
		/// From 0 to 9 the entries pair a time (even) with its duration (odd): create 0/1, full
		/// update 2/3, partial update 4/5, recreate 6/7 and drop 8/9. From 0x0a on, that pairing
		/// stops and each entry stands alone.
		/// </summary>
		esriIUIIndexUpdateTime = 0x000a,
		/// <summary>
		/// The time at which the resource was last modified.
		/// </summary>
		esriIUIDefinitionModificationTime = 0x000b,
		/// <summary>
		/// 0x0c is the last code, and new kinds go after it.
		/// </summary>
		esriIUIUpdateIsConnectedTime = 0x000c,
	}
}
