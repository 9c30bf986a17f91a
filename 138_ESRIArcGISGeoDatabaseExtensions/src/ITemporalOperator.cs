namespace ESRI.ArcGIS.GeoDatabaseExtensions {
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Interface ITemporalOperator
	/// </summary>
	[ComImport]
	[Guid("56AE7150-7BFC-11D6-B84D-00010265ADC5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITemporalOperator {
		
		/// <summary>
		/// Method SetDateTime
		/// </summary>
		/// <param name="lYear">lYear System.Int32</param>
		/// <param name="lMonth">lMonth System.Int16</param>
		/// <param name="lDayOfMonth">lDayOfMonth System.Int16</param>
		/// <param name="lHour">lHour System.Int16</param>
		/// <param name="lMinute">lMinute System.Int16</param>
		/// <param name="lSecond">lSecond System.Int16</param>
		/// <param name="lMillisecond">lMillisecond System.Int16</param>
		void SetDateTime([In()] int lYear, [In()] short lMonth, [In()] short lDayOfMonth, [In()] short lHour, [In()] short lMinute, [In()] short lSecond, [In()] short lMillisecond);
		
		/// <summary>
		/// Method SetInterval
		/// </summary>
		/// <param name="dQuantity">dQuantity System.Double</param>
		/// <param name="enumUnits">enumUnits ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits</param>
		void SetInterval([In()] double dQuantity, [In()] ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits enumUnits);
		
		/// <summary>
		/// Property Type
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorType Type {
			// The getter takes no In or MarshalAs attributes because an enum is passed to COM as a
			// plain 32-bit value, so the default marshalling already matches.
			get;
		}
		
		/// <summary>
		/// Method Reset
		/// </summary>
		void Reset();
		
		/// <summary>
		/// Method Add
		/// </summary>
		/// <param name="piOtherOperator">piOtherOperator ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator</param>
		void Add([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
		
		/// <summary>
		/// Method Subtract
		/// </summary>
		/// <param name="piOtherOperator">piOtherOperator ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator</param>
		void Subtract([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
		
		/// <summary>
		/// Indexed Property AsString
		/// </summary>
		/// <param name="bstrFormat">bstrFormat System.String</param>
		[System.Runtime.CompilerServices.IndexerName("AsString")]
		[DispId(1610678278)]
		string this[[In()] [MarshalAs(UnmanagedType.BStr)] string bstrFormat] {
			// The BStr return marshalling makes COM allocate the string and the runtime free it
			// after copying, so callers never release it themselves.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Property AsDate
		/// </summary>
		[DispId(1610678279)]
		object AsDate {
			// Struct marshalling means the value arrives as a VARIANT and is boxed, so callers
			// must check the runtime type before casting rather than assume a DateTime.
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		/// <summary>
		/// Indexed Property AsInterval
		/// </summary>
		/// <param name="enumUnits">enumUnits ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits</param>
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_AsInterval([In()] ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits enumUnits);
		
		/// <summary>
		/// Property Value
		/// </summary>
		[DispId(1610678281)]
		object Value {
			// Returned as a VARIANT like AsDate, so the boxed type depends on what the native
			// object holds at the time.
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		/// <summary>
		/// Property IntervalQuantity
		/// </summary>
		[DispId(1610678282)]
		double IntervalQuantity {
			// Read together with IntervalUnits, since a quantity alone has no unit; for example
			// 1.5 means nothing until paired with its unit value.
			get;
		}
		
		/// <summary>
		/// Property IntervalUnits
		/// </summary>
		[DispId(1610678283)]
		ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits IntervalUnits {
			// Interface members must stay in this order, because COM binds them by vtable slot and
			// not by name or DispId.
			get;
		}
	}
}
