using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI.PLTS
{
	namespace Framework.COM
	{



		#region Object class for IStopwatch
		/// <summary>
		/// Description:  
		/// <br>This interface provides a way to record the time of processes.</br>
		/// </summary>
		#endregion
		[ComImport, Guid("674175AA-39C9-4D3A-96CB-B1BA7A3623BB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
		public interface IStopwatch
		{
			#region Methods for IStopwatch

			/// <summary>
			/// Description:  
			/// <br>Starts the Stopwatch object.</br>
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			void Start();
			double ElapsedTimeInSeconds { [MethodImpl(MethodImplOptions.InternalCall)] get; }

			#endregion
		}
	}
}
