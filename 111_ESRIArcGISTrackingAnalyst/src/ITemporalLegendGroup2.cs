// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// COM interface matched to the native object by its IID and called by vtable slot in the order
    /// written. Each property takes a getter slot and, where it has one, a setter slot right after.
    /// Reordering or inserting members sends calls to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("642694DD-40C4-4DC7-8FB8-195ACCE9EC42"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalLegendGroup2
    {
        bool Visible { get; set; }
        bool Editable { get; set; }
        string Heading { get; set; }
        int ClassCount { get; }
        void AddClass(ESRI.ArcGIS.Carto.ILegendClass legendClass);
        void InsertClass(int index, ESRI.ArcGIS.Carto.ILegendClass legendClass);
        void RemoveClass(int index);
        void ClearClasses();
        string ColorRampName { get; set; }
        string Description { get; set; }
        bool Suppress { get; set; }
        void setReference(ref object varReference);
        /// <summary>
        /// Returns an int and also passes back a symbol, a color and a size through its ref
        /// arguments. Callers must supply initialised variables for all four ref parameters.
        /// </summary>
        int intersects(ref object pvTimeValue, ref ESRI.ArcGIS.Display.ISymbol ppiSymbol, ref ESRI.ArcGIS.Display.IColor ppiSymbolColor, ref double pdSymbolSize);
        void Update();
        void moveClass(int nCurrentIndex, int nDestinationIndex);
        void verify(ref bool bNoProblems);
        ESRI.ArcGIS.Carto.ILegendClass this[int index] { get; }
    }
}
