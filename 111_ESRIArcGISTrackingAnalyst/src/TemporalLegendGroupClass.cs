/*
 * Declares a managed proxy for a COM class that keeps an ordered collection of legend classes and
 * matches time values against it. Callers can add, insert, move, remove and clear classes, set a
 * reference, query by index, save and load the object through a stream, clone and compare it, and
 * check document-version support. Every member is extern, so each call passes through COM interop
 * to the native object, which holds all the state. No behaviour is written in C#.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{

using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;


    /// <summary>
    /// ComImport with this Guid makes the runtime create and call the registered COM class, rather
    /// than running any managed body for these extern members.
    /// </summary>
    [ComImport, Guid("5F947261-1406-11D5-B7CA-00010265ADC5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TemporalLegendGroupClass : TemporalLegendGroup, ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup, ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2, ESRI.ArcGIS.Carto.ILegendGroup, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        public virtual extern void AddClass(ESRI.ArcGIS.Carto.ILegendClass legendClass);

        public virtual extern void InsertClass(int index, ESRI.ArcGIS.Carto.ILegendClass legendClass);

        public virtual extern void RemoveClass(int index);

        public virtual extern void ClearClasses();

        /// <summary>
        /// The index picks one class from the ordered collection built by AddClass, InsertClass and
        /// moveClass.
        /// </summary>
        public virtual extern ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendClass get_TemporalLegendClass(int nRangeNdx);

        public virtual extern void setReference(
            ref object varReference
        );

        /// <summary>
        /// Every argument is passed by ref, so the native object can write a symbol, colour and
        /// size back into the caller's variables along with the int it returns.
        /// </summary>
        public virtual extern int intersects(
            ref object pvTimeValue,
            ref ESRI.ArcGIS.Display.ISymbol ppiSymbol,
            ref ESRI.ArcGIS.Display.IColor ppiSymbolColor,
            ref double pdSymbolSize
        );

        public virtual extern void Update();

        /// <summary>
        /// Both indices refer to positions in the same collection used by the index-based members.
        /// </summary>
        public virtual extern void moveClass(
            int nCurrentIndex,
            int nDestinationIndex
        );

        public virtual extern void verify(
            ref bool bNoProblems
        );

        /// <summary>
        /// Members from here through verify are reachable only after casting to
        /// ITemporalLegendGroup2.
        /// </summary>
        extern bool ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.Visible { get; set; }

        extern bool ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.Editable { get; set; }

        extern string ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.Heading { get; set; }

        extern int ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.ClassCount { get; }

        /// <summary>
        /// This is an indexer on ITemporalLegendGroup2, whereas ILegendGroup exposes the same
        /// lookup as the get_Class method further down.
        /// </summary>
        extern ESRI.ArcGIS.Carto.ILegendClass ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.this[int index] { get; }

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.AddClass(ESRI.ArcGIS.Carto.ILegendClass legendClass);

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.InsertClass(int index, ESRI.ArcGIS.Carto.ILegendClass legendClass);

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.RemoveClass(int index);

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.ClearClasses();

        extern string ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.ColorRampName { get; set; }
        extern string ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.Description { get; set; }
        extern bool ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.Suppress { get; set; }

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.setReference(ref object varReference);

        extern int ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.intersects(ref object pvTimeValue, ref ESRI.ArcGIS.Display.ISymbol ppiSymbol, ref ESRI.ArcGIS.Display.IColor ppiSymbolColor, ref double pdSymbolSize);

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.Update();

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.moveClass(int nCurrentIndex, int nDestinationIndex);

        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup2.verify(ref bool bNoProblems);

        /// <summary>
        /// These ILegendGroup members let the object be used wherever a plain legend group is
        /// expected.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILegendGroup.Visible { get; set; }

        extern bool ESRI.ArcGIS.Carto.ILegendGroup.Editable { get; set; }

        extern string ESRI.ArcGIS.Carto.ILegendGroup.Heading { get; set; }

        extern int ESRI.ArcGIS.Carto.ILegendGroup.ClassCount { get; }

        extern ESRI.ArcGIS.Carto.ILegendClass ESRI.ArcGIS.Carto.ILegendGroup.get_Class(int Index);

        extern void ESRI.ArcGIS.Carto.ILegendGroup.AddClass(ESRI.ArcGIS.Carto.ILegendClass LegendClass);

        extern void ESRI.ArcGIS.Carto.ILegendGroup.InsertClass(int Index, ESRI.ArcGIS.Carto.ILegendClass LegendClass);

        extern void ESRI.ArcGIS.Carto.ILegendGroup.RemoveClass(int Index);

        extern void ESRI.ArcGIS.Carto.ILegendGroup.ClearClasses();

        public virtual extern void GetClassID(out System.Guid pClassID);

        public virtual extern void IsDirty();

        public virtual extern void Load(
            ESRI.ArcGIS.esriSystem.IStream pstm
        );

        /// <summary>
        /// Under the COM IPersistStream contract, a nonzero fClearDirty tells the object to clear
        /// its dirty state once the save has finished.
        /// </summary>
        public virtual extern void Save(
            ESRI.ArcGIS.esriSystem.IStream pstm,
            int fClearDirty
        );

        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// A caller holding an IPersist reference reaches this explicit GetClassID, while
        /// IPersistStream callers use the public one above.
        /// </summary>
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical all take and return IClone, so an argument must
        /// be another object that implements that interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        public virtual extern void Assign(
            ESRI.ArcGIS.esriSystem.IClone src
        );

        public virtual extern bool IsEqual(
            ESRI.ArcGIS.esriSystem.IClone other
        );

        public virtual extern bool IsIdentical(
            ESRI.ArcGIS.esriSystem.IClone other
        );

        public virtual extern void InterfaceSupportsErrorInfo(
            ref System.Guid riid
        );

        /// <summary>
        /// The docVersion argument names the target document version, and ConvertToSupportedObject
        /// takes the same value.
        /// </summary>
        public virtual extern bool IsSupportedAtVersion(
            ESRI.ArcGIS.esriSystem.elteLixVersion docVersion
        );

        public virtual extern object ConvertToSupportedObject(
            ESRI.ArcGIS.esriSystem.elteLixVersion docVersion
        );
    }
}
