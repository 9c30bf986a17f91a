using System;

namespace Esri.ArcGISRuntime
{
	/// <summary>
	/// Defines load status change notification event arguments.
	/// </summary>
	public sealed class LoadStatusEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the LoadStatusEventArgs class with specified load status.
		/// </summary>
		internal LoadStatusEventArgs(LoadStatus loadStatus)
		{
			Status = loadStatus;
		}

		/// <summary>
		/// Specifies the new load status.
		/// </summary>
		/// <value>The new load status.</value>
		public LoadStatus Status
		{
			get;
			private set;
		}
	}
}
