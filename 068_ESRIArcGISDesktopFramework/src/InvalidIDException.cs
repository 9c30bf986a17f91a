#pragma warning disable 1591
using System;

namespace ESRI.ArcGIS.Desktop.Framework 
{
	/// <summary>
	///The InvalidIDException is thrown when passed an invalid ID (ie. an ID whose format is invalid)
	/// </summary>
	public class InvalidIDException : Exception
	{
		private string _id;

		/// <summary>
		/// The ID is kept apart from the message, so callers can read the rejected value without
		/// parsing text.
		/// </summary>
		public InvalidIDException(string ID, string message, Exception innerException) : base(message, innerException)
		{
			_id = ID;
		}
    
		public InvalidIDException(string ID, string message) : base(message)
		{
			_id = ID;
		}

		/// <summary>
		/// No message is passed, so the base Exception supplies its default text.
		/// </summary>
		public InvalidIDException(string ID) : base()
		{
			_id = ID;
		}

		public string ID 
		{
			get {return _id;}
		}
	}
}
#pragma warning restore 1591
