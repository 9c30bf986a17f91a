// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Puts two extra setters ahead of the members it shares with ITemporalOperator2. Since slots
    /// follow declaration order, SetDateTime and everything after it sit two slots later than in
    /// ITemporalOperator2. Neither interface can stand in for the other by layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ED6B24DE-ADA4-4D7A-A2DE-0008AAE78FA5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalOperator3
    {
        /// <summary>
        /// Accepts the whole date and time as one string marshalled as a BSTR.
        /// </summary>
        void SetDateTimeFromString([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDateTime);
        /// <summary>
        /// Marshals the argument as a VARIANT (UnmanagedType.Struct), so a boxed DateTime or
        /// another variant-compatible value can be passed.
        /// </summary>
        void SetDateTimeFromVariant([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DateTime);
        /// <summary>
        /// Same seven-part signature as in ITemporalOperator2: an int year, then shorts for month
        /// through millisecond.
        /// </summary>
        void SetDateTime([System.Runtime.InteropServices.In()] int lYear, [System.Runtime.InteropServices.In()] short lMonth, [System.Runtime.InteropServices.In()] short lDayOfMonth, [System.Runtime.InteropServices.In()] short lHour, [System.Runtime.InteropServices.In()] short lMinute, [System.Runtime.InteropServices.In()] short lSecond, [System.Runtime.InteropServices.In()] short lMillisecond);
        void SetInterval([System.Runtime.InteropServices.In()] double dQuantity, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits enumUnits);
        ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorType Type { get; }
        void Reset();
        void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
        void Subtract([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
        object AsDate { get; }
        object Value { get; }
        double IntervalQuantity { get; }
        ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits IntervalUnits { get; }
        /// <summary>
        /// String indexer keyed by a format string, declared last so it keeps the final slot.
        /// </summary>
        string this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFormat] { get; }
    }
}
