using System;
using System.Collections;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// A definition entry.
	/// </summary>
	public class RPDefEntry : ICloneable
	{
		/// <summary>The name/path of the data item that this RPDef describes</summary>
		public string SourceItem;
		
		/// <summary>Is this entry enabled</summary>
		public bool Enabled;
		
		/// <summary>The entry RPDef</summary>
		public string RPDefXml;
		
		/// <summary>Status</summary>
		public string Status;

		/// <summary>properties</summary>
		public Hashtable EntryProperty;

		/// <summary>
		/// Copy of the entry; the property table is copied, its values are shared.
		/// </summary>
		public object Clone()
		{
			RPDefEntry copy = (RPDefEntry)MemberwiseClone();
			if (EntryProperty != null)
				copy.EntryProperty = (Hashtable)EntryProperty.Clone();
			return copy;
		}
	}

	/// <summary>
	/// Event Args for BasicRPDefGenerator ParseFoldersProgressing event
	/// </summary>
	public class ParseFoldersProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Internal so that only the generator sets the count; subscribers read it through Count.
		/// </summary>
		internal long myCount;
		/// <summary>Count</summary>
		public long Count
		{
			get { return myCount; }
		}
	}

	/// <summary>
	/// Event Args for BasicRPDefGenerator ParseFilesProgressing event
	/// </summary>
	public class ParseFilesProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Progress is expected in the range 0 to 100, per the generator's progress methods.
		/// </summary>
		internal double myProgress;
		/// <summary>Progress</summary>
		public double Progress
		{
			get { return myProgress; }
		}
	}

	/// <summary>
	/// Event Args for BasicRPDefGenerator RPDefGenerationProgressing event
	/// </summary>
	public class RPDefGenerationProgressEventArgs : EventArgs
	{
		internal double myProgress;
		/// <summary>
		/// Holds the entry just generated until the next progress update replaces it.
		/// </summary>
		internal RPDefEntry myRPDefEntry;

		/// <summary>Progress</summary>
		public double Progress
		{
			get { return myProgress; }
		}

		/// <summary>RPDefEntry</summary>
		public RPDefEntry RPDefEntry
		{
			get { return myRPDefEntry; }
		}
	}
}
