using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Displays the Templates Manager user interface.
    /// <para><newpara>This object is created internally by the Tracking Analyst Tools. There is typically no need for customers to interact directly with this object.</newpara></para>
    /// </summary>
    [Guid("6217D5DA-FECC-44CB-87BF-BFB6A6522551")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class TemplateEditorDialogClass : TemplateEditorDialog, ITemplateEditorDialog, ITemplateEditorDialog2, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Loads Templates from storage
        /// <para><newpara>This object is created internally by the Tracking Analyst Tools. There is typically no need for customers to interact directly with this object.</newpara></para>
        /// </summary>
        /// <param name="rootStorage">The root storage from which to load the internal templates</param>
        public virtual extern void LoadStorage([In, MarshalAs(UnmanagedType.Interface)] IStorage rootStorage);
        /// <summary>
        /// Saves Templates to storage
        /// <para><newpara>This object is created internally by the Tracking Analyst Tools. There is typically no need for customers to interact directly with this object.</newpara></para>
        /// </summary>
        /// <param name="rootStorage">The root storage to which to save the templates</param>
        public virtual extern void SaveStorage([In, MarshalAs(UnmanagedType.Interface)] IStorage rootStorage);
        /// <summary>
        /// Displays the TemplateEditorDialog and allows the user to edit templates in memory
        /// <para><newpara>This object is created internally by the Tracking Analyst Tools. There is typically no need for customers to interact directly with this object.</newpara></para>
        /// </summary>
        /// <param name="selectedTemplate">The name of the template to use when first loading the user interface. The value 
        /// returned by the dialog will also be the name of the template to use for the plotting.</param>
        public virtual extern void ShowDialog([In, Out, MarshalAs(UnmanagedType.BStr)] ref string selectedTemplate);
        #region Explicit Interface Definitions
        #region Explicit Interface Definitions
        /// <summary>
        /// ServerConnection
        /// </summary>
        extern IServerConnection ITemplateEditorDialog2.ServerConnection
        {
            // This property is write-only from managed code: only a setter is declared, so the
            // connection handed to the dialog cannot be read back through this wrapper.
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Action
        /// </summary>
        extern ESRI.ArcGIS.Carto.IAction ITemplateEditorDialog2.Action
        {

            // Like ServerConnection, Action has only a setter, so a caller that needs the assigned
            // action later must keep its own reference to it.
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Loads Templates from storage
        /// </summary>
        extern void ITemplateEditorDialog2.LoadStorage([In, MarshalAs(UnmanagedType.Interface)] IStorage rootStorage);

        /// <summary>
        /// Saves Templates to storage
        /// </summary>
        extern void ITemplateEditorDialog2.SaveStorage([In, MarshalAs(UnmanagedType.Interface)] IStorage rootStorage);

        /// <summary>
        /// Displays the TemplateEditorDialog and allows the user to edit templates in memory
        /// </summary>
        extern void ITemplateEditorDialog2.ShowDialog([In, Out, MarshalAs(UnmanagedType.BStr)] ref string selectedTemplate);

        /// <summary>
        /// Templates
        /// </summary>
        extern string[] ITemplateEditorDialog2.TemplateList
        {
            // The template names come back as a managed string array marshaled from the COM side;
            // each element is a name that can be passed to the indexer below or to ShowDialog as
            // the selected template.
            get;
        }

        /// <summary>
        /// Templates
        /// </summary>
        extern ESRI.ArcGIS.TrackingAnalyst.IMessageTemplate ITemplateEditorDialog2.this[[In, MarshalAs(UnmanagedType.BStr)] string Name]
        {
            // The Name string is marshaled as a BSTR key; the getter returns the interface pointer
            // as a managed reference to IMessageTemplate, so callers get the COM object itself
            // rather than a copy of its data.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Declares which interfaces that this class supports within ArcObjects.
        /// </summary>
        /// <param name="riid">Unique ID of the ArcObjects interface.</param>
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        #endregion
        #endregion
    }

    /// <summary>
    /// Basic cursor class in a temporal context
    /// </summary>
    [Guid("A677AB5A-2FB8-11D5-B7E2-00010265ADC5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class TemporalCursorClass : TemporalCursor, ESRI.ArcGIS.Geodatabase.ICursor, ESRI.ArcGIS.Geodatabase.IFeatureCursor, ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// FindField
        /// </summary>
        public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Fields
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IFields Fields
        {
            // The returned fields collection is a COM interface pointer; field indexes from
            // FindField are positions in this same collection.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns the next row. Returns null if it can't find a next row.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRow NextRow();
        /// <summary>
        /// UpdateRow
        /// </summary>
        public virtual extern void UpdateRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow Row);
        /// <summary>
        /// DeleteRow
        /// </summary>
        public virtual extern void DeleteRow();
        /// <summary>
        /// InsertRow
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InsertRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer buffer);
        /// <summary>
        /// Flush
        /// </summary>
        public virtual extern void Flush();
        #region Explicit Interface Definitions
        #region Explicit Interface Definitions
        /// <summary>
        /// Searches the specified field and returns its index in the object class's fields collection.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IFeatureCursor.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Fields
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IFeatureCursor.Fields
        {
            // The feature cursor view of Fields is declared separately from the public row cursor
            // Fields, but both map to the same underlying COM object, so indexes are meant to
            // agree across them.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns the next feature. Returns null if it can't find a next feature.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFeature NextFeature();
        /// <summary>
        /// Updates the feature.
        /// </summary>
        public virtual extern void UpdateFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Object);
        /// <summary>
        /// Deletes the feature.
        /// </summary>
        public virtual extern void DeleteFeature();
        /// <summary>
        /// InsertFeature
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InsertFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer buffer);
        /// <summary>
        /// Flushes the cursor to the database server.
        /// </summary>
        extern void ESRI.ArcGIS.Geodatabase.IFeatureCursor.Flush();

        /// <summary>
        /// Searches the specified field and returns its index in the object class's fields collection.
        /// </summary>
        extern int ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Fields
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor.Fields
        {
            // The temporal cursor exposes its own Fields accessor; because the class implements
            // three cursor interfaces, the same member name appears three times and each interface
            // call goes through its own vtable slot.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns the next feature. Returns null if it can't find a next feature.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IFeature ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor.NextFeature();

        /// <summary>
        /// Updates the feature.
        /// </summary>
        extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor.UpdateFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Object);

        /// <summary>
        /// Deletes the feature.
        /// </summary>
        extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor.DeleteFeature();

        /// <summary>
        /// InsertFeature
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor.InsertFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer buffer);

        /// <summary>
        /// Flushes the cursor to the database server.
        /// </summary>
        extern void ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalCursor.Flush();

        /// <summary>
        /// NextObject
        /// </summary>
        public virtual extern void NextObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IFeature ppiFeature, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarTimeSeries, [In, Out] ref long phyTimeStamp, [In, Out] ref int plOID);
        /// <summary>
        /// Reset
        /// </summary>
        public virtual extern void Reset();
        /// <summary>
        /// Declares which interfaces that this class supports within ArcObjects.
        /// </summary>
        /// <param name="riid">Unique ID of the ArcObjects interface.</param>
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        #endregion
        #endregion
    }
}
