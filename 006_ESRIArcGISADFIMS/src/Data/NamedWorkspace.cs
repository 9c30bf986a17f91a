using System;

namespace ESRI.ArcGIS.ADF.IMS.Data
{
	/// <summary>
	/// Represents a workspace identified by its name.
	/// </summary>
	[Serializable]
	public class NamedWorkspace : ESRI.ArcGIS.ADF.IMS.Data.Workspace
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public NamedWorkspace()
		{
		}

		/// <summary>
		/// Initializes a new instance with the given name.
		/// </summary>
		public NamedWorkspace(string name)
		{
			// The name goes through the base Name property, so any logic in that property applies
			// here too.
			this.Name = name;
		}

		/// <summary>
		/// Clone this object.
		/// </summary>
		public override object Clone()
		{
			// A shallow copy shares every reference field of the base workspace with the original.
			return MemberwiseClone();
		}
	}
}
