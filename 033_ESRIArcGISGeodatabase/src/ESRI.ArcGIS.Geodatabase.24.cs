using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Provides methods for writing rows to a table.
    /// </summary>
    [ComImport]
    [Guid("02E142C4-F7E9-4D67-AB25-7F88B839EE54")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITableWrite2 : ITableWrite
    {
        /// <summary>
        /// Delete the rows from the GeoDatabase.
        /// </summary>
        /// <param name="Rows">
        /// [in] The rows to delete from the GeoDatabase.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRows([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ISet Rows);

        /// <summary>
        /// Remove marked deleted rows from the DataSource.
        /// </summary>
        /// <param name="Rows">
        /// [in] The rows marked as deleted which are to be removed from the
        /// DataSource.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDeletedRows([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ISet Rows);

        /// <summary>
        /// Write a set of moved rows to the selected DataSource.
        /// </summary>
        /// <param name="Rows">
        /// [in] A set of rows to move. These movements can span multiple classes.
        /// </param>
        /// <param name="moveVector">
        /// [in] A vector containing the x and y deltas to move the feature
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteMovedRows([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ISet Rows,
            [In] [MarshalAs(UnmanagedType.Interface)] Geometry.ILine moveVector);

        /// <summary>
        /// Write a set of rotated rows to the selected table.
        /// </summary>
        /// <param name="Rows">
        /// [in] A set of rows to rotate.
        /// </param>
        /// <param name="Origin">
        /// [in] A point the features will rotate about.
        /// </param>
        /// <param name="Angle">
        /// [in] The angle (in degrees) to rotate the features. A negative angle
        /// will rotate clockwise and a positive angle will rotate
        /// counter-clockwise.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteRotatedRows([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ISet Rows,
            [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint Origin,
            double Angle);

        /// <summary>
        /// Write a set of modified IRow objects to the selected table.
        /// </summary>
        /// <param name="Rows">
        /// [in] The rows to update.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteChangedRows([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ISet Rows);

        /// <summary>
        /// Write a row to the selected table.
        /// </summary>
        /// <param name="Row">
        /// [in] The row to update
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteRow([In] [MarshalAs(UnmanagedType.Interface)] IRow Row);

        /// <summary>
        /// Write a set of IRow objects to the selected table.
        /// </summary>
        /// <param name="Rows">
        /// [in] The rows to write to the table. This set can contain rows from
        /// more than one class.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteRows([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ISet Rows);

        /// <summary>
        /// Read a row to remove from the GeoDatabase.
        /// </summary>
        /// <remarks>
        /// <para class="remarks" >
        /// Remarks
        /// </para>
        /// <para class="remarks" >
        /// When using the RemoveRow form, you must call Cancel on the
        /// UpdateCursor returned by the ITableWrite::UpdateRows method to
        /// deallocate the row that was passed to the RemoveRow method.
        /// </para>
        /// </remarks>
        /// <param name="Row">
        /// [in] The rows to remove from the GeoDatabase.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveRow([In] [MarshalAs(UnmanagedType.Interface)] IRow Row);

        /// <summary>
        /// Read a set of rows to remove from the GeoDatabase.
        /// </summary>
        /// <param name="Rows">
        /// [in] The rows to remove from the GeoDatabase.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveRows([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ISet Rows);

        /// <summary>
        /// Prepare (with an optional filter) a table to update GeoDatabase rows.
        /// </summary>
        /// <param name="QueryFilter">
        /// [in] The IQueryFilter to use when iterating over rows.
        /// </param>
        /// <param name="Recycling">
        /// [in] Boolean
        /// </param>
        /// <returns>
        /// The cursor which can be used to update the rows.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICursor UpdateRows([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter,
            [In] bool Recycling);

        /// <summary>
        /// Prepare a table for the simultaneous insertion of GeoDatabase rows.
        /// </summary>
        /// <param name="useBuffering">
        /// [in] Boolean
        /// </param>
        /// <returns>
        /// The cursor which can be used to insert rows.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICursor InsertRows([In] bool useBuffering);

        /// <summary>
        /// Delete all rows from the object class or relationship class.
        /// </summary>
        /// <remarks>
        /// <para class="remarks" >
        /// Remarks
        /// </para>
        /// <para>
        /// Truncate is similar to doing a delete of all rows from the table. The
        /// fundamental difference is that Truncate will be skipping the
        /// individual row behavior associated with a regular delete operation.
        /// The truncate operation is also not trackable via an edit session
        /// (both with geodatabase versioning and change tracking) as a result
        /// row by row operations are not performed. Tables that have topology
        /// elements associated with row topology dependency will also not have
        /// their topologies updated to reflect the change made using this
        /// operation.
        /// </para>
        /// <para>
        /// Any properties associated with individual rows in the table will be
        /// exercised during a normal delete operation. These properties can
        /// include Attribute Rules, Editor Tracking, Replica tracking, Data
        /// Distribution framework (for remote rules) and any other item
        /// employing individual row behavior.
        /// </para>
        /// <para>
        /// Hence the truncate operation should be used when you have a situation
        /// where you do not need individual row behavior rules to be applied
        /// when processing a delete of all the rows in a table. 
        /// </para>
        /// <para>
        /// Not every class supports this feature. Use ITable.CanTruncate to
        /// determine whether the specific class supports the Truncate method.
        /// </para>
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Truncate();
    }
    /// <summary>
    /// Provides a mechanism for reading and modifying the image thumbnail.
    /// </summary>
    [Guid("553E8170-17F7-4F05-BFEF-BE392BC0A3C8")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IThumbnailInfo
    {
        /// <summary>
        /// Read half of the EmbeddedData property, which COM exposes as a get/set pair. SpecialName
        /// keeps these as property accessors rather than ordinary methods, so the names and the
        /// order of this pair must stay as they are. The bytes come back as a fresh managed array,
        /// and a caller that changes them changes only its own copy until it passes them back
        /// through set_EmbeddedData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        byte[] get_EmbeddedData();

        /// <summary>
        /// Write half of EmbeddedData. The array is passed by ref, as the COM signature requires,
        /// so callers must pass a variable and not an expression. It is marked [In] only, so the
        /// callee is not meant to send a different array back through it. Keep this accessor
        /// directly after get_EmbeddedData, because the members of an IUnknown interface bind by
        /// their position in the vtable and not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_EmbeddedData([In] ref byte[] Data);
        string URL { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    /// <summary>
    /// The editor on the client machine will require pointers to an instance
    /// of this object for the input and output when projecting the time(s) of
    /// the intersecting objects being edited.
    /// </summary>
    /// <remarks>
    /// <para class="remarks" >
    /// Remarks
    /// </para>
    /// <para class="remarks" >
    /// To compute the the time of an intersecting feature in a different time
    /// reference, the client editor will:
    /// </para>
    /// <para class="remarks"  >
    /// 
    /// <list type="number">
    /// <item>
    /// find the time (+ time offset) of the intersecting objects (stored as
    /// ITemporal) - ITemporal.Time + ITimeOffset.hours
    /// </item>
    /// <item>
    /// get the geometry of the intersecting object - IGeoFeature.Shape
    /// </item>
    /// <item>
    /// get the timereference of the intersecting object - IGeoDataset.SpatialReference.TimeReference
    /// </item>
    /// <item>
    /// set the input of ProjectToTimeOffset to
    /// IGeoFeature.Shape?.SpatialReference.TimeReference.TimeOffset and the
    /// output of ProjectToTimeOffset interface to
    /// IGeoDataset.SpatialReference.TimeReference.TimeOffset
    /// </item>
    /// <item>
    /// call ProjectToTimeOffset
    /// </item>
    /// <item>
    /// get the previously computed time + time offset
    /// </item>
    /// </list>
    /// </para>
    /// </remarks>
    [Guid("2E42230B-B0D4-4C80-A2BB-DAD7D4B84CAD")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITimeOffset
    {
        /// <summary>
        /// Sets the offset as one signed count of minutes. Being a short, it holds -32768 to 32767,
        /// well beyond any real offset; a shift of five hours thirty is passed as 330. Because COM
        /// binds by slot order, these four members must keep their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutOffsetInMinutes([In] short offsetInMinutes);

        /// <summary>
        /// Returns the offset as a single count of minutes, in the same short range that
        /// PutOffsetInMinutes accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetOffsetInMinutes();

        /// <summary>
        /// Sets the offset as two separate shorts, hours and minutes, instead of one total of
        /// minutes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutOffsets([In] short hoursOffset, [In] short minutesOffset);

        /// <summary>
        /// Returns the offset as hours and minutes through two out parameters. The callee fills
        /// both, so the caller needs no starting values for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOffsets([Out] out short hoursOffset, [Out] out short minutesOffset);
    }
    /// <summary>
    /// Projects times to a given time offset.
    /// </summary>
    [Guid("24E728D7-806C-4F5D-AA36-1DF858538F50")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITimeOffsetProject
    {
        /// <summary>
        /// Only the output offset is passed. The input offset is the state of the object this
        /// interface is queried from, so that object has to carry the source offset before the
        /// call, as the remarks on ITimeOffset describe.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProjectToTimeOffset([In] [MarshalAs(UnmanagedType.Interface)] ITimeOffset OutputTimeOffset);
    }
    /// <summary>
    /// Captures the criteria (represented by ITimeValue interface) of time data
    /// filter query to filter the time data in a TIN.
    /// </summary>
    /// <remarks>
    /// <para class="remarks" >
    /// Remarks
    /// </para>
    /// <para class="remarks" >
    /// You need to establish the time value to query over with ITimeValue and
    /// its time reference object with ITimeReference.
    /// </para>
    /// <para class="remarks"  >
    /// 
    /// <list type="number">
    /// <item>
    /// Call ITimeQueryFilter.TimeValue to obtain the query time value interface.
    /// </item>
    /// <item>
    /// Call ITimeValue.TimeValue and set it to the time - as a Date type.
    /// </item>
    /// <item>
    /// Call ITimeQueryFilter.TimeReference and specify the time reference used.
    /// </item>
    /// <item>
    /// Call ITimeReference.TimeOffset.
    /// </item>
    /// </list>
    /// </para>
    /// <para>
    /// The TimeRelation property allows you to specify whether the exact
    /// timestamp is to be used for the search by calling TimeRelationExact
    /// (esriTimeRelationExact). Or to do a non-exact search for the nearest
    /// time before or after the time in question by calling TimePrior
    /// (esriTimeRelationPrior), TimeAfter (esriTimeRelationAfter), or
    /// TimeNearest (esriTimeRelationNearest).
    /// </para>
    /// </remarks>
    [Guid("20E1C9A6-FF1E-489F-BB59-B03BED3A8660")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeQueryFilter
    {
        /// <summary>
        /// The time the filter tests against. The DispIds of the three properties go up by two
        /// (…272, …274, …276), so each property takes a get/put pair. Declaration order must match
        /// the COM vtable, with both accessors of each property in sequence.
        /// </summary>
        [DispId(1610678272)]
        esriSystem.ITimeValue TimeValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The time reference that filtered times are expressed in. It is the output side, named to
        /// match the remarks where the reference carries the TimeOffset.
        /// </summary>
        [DispId(1610678274)]
        esriSystem.ITimeReference OutputTimeReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// How a stored time must relate to TimeValue to match: exact, prior, after or nearest, as
        /// the esriTimeRelation values in the remarks list.
        /// </summary>
        [DispId(1610678276)]
        esriSystem.esriTimeRelation TimeRelation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
    /// <summary>
    /// ITin provides access to the generic Triangulated Irregular Network (TIN)
    /// datasets. Read-only
    /// </summary>
    [Guid("73B80FBB-FF33-11D1-A549-0000F8774F0F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITin
    {
        /// <summary>
        /// Saves the Geodataset under a different path and/or filename.
        /// </summary>
        /// <param name="newName">
        /// The new name of the TIN
        /// </param>
        /// <param name="pOverWrite">
        /// If the new name is already used, specifying <font
        /// face=CourierNew>VARIANT_TRUE</font> (specify <font
        /// face=CourierNew>True</font> in Visual Basic .NET) or omitting this
        /// argument lets the second Geodataset overwrite the first; specifying
        /// <font face=CourierNew>VARIANT_FALSE</font> (specify <font
        /// face=CourierNew>False</font> in Visual Basic .NET) returns a
        /// <font face=CourierNew>DATASET_E_DUPLICATE_COPY</font> error.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string newName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);

        /// <summary>
        /// Gets the extent of the Geodataset's built TIN elements.
        /// </summary>
        [DispId(1610678275)]
        Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    /// <summary>
    /// ITinAdvanced provides additional properties and methods for building,
    /// editing, and analyzing TINs.
    /// </summary>
    [Guid("A8523EE8-7B16-11D2-9F4B-00C04F8ECE27")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITinAdvanced : ITin
    {
        /// <summary>
        /// Indicates whether the TIN has any nodes or not. Read-only. 
        /// </summary>
        [DispId(1610678272)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Indicates whether the TIN is a Delaunay or not.
        /// </summary>
        [DispId(1610678273)]
        bool IsDelaunay { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Saves the Geodataset under a different path and/or filename.
        /// </summary>
        /// <param name="newName">
        /// The new name of the TIN
        /// </param>
        /// <param name="pOverWrite">
        /// If the new name is already used, specifying <font
        /// face=CourierNew>VARIANT_TRUE</font> (specify <font
        /// face=CourierNew>True</font> in Visual Basic .NET) or omitting this
        /// argument lets the second Geodataset overwrite the first; specifying
        /// <font face=CourierNew>VARIANT_FALSE</font> (specify <font
        /// face=CourierNew>False</font> in Visual Basic .NET) returns a
        /// <font face=CourierNew>DATASET_E_DUPLICATE_COPY</font> error.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string newName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);

        /// <summary>
        /// Gets the datasource's full extent.
        /// </summary>
        [DispId(1610678275)]
        Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Gets the number of nodes as contained within the data area.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the end node of a constrained input edge happens to lie outside
        /// the area of interest and the edge does not cross the area of
        /// interest, the edge is considered contained. For a TIN constructed
        /// from this type of input, the first node and last node of the
        /// constrained input edge are saved with the triangulated network at
        /// the area border between the two nodes close to the "contained edge",
        /// even if the connecting edges of these two nodes are possibly lying
        /// slightly outside the area.
        /// </para>
        /// <para>
        /// Sometimes, nodes and triangles are saved outside of the area of
        /// interest. In either case, these elements would be retrieved if you
        /// were to create new enumerators specifying the extent of the data
        /// area.
        /// </para>
        /// </remarks>
        [DispId(1610678276)]
        int DataNodeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the number of edges as contained within the data area.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the end node of a constrained input edge happens to lie outside
        /// the area of interest and the edge does not cross the area of
        /// interest, the edge is considered contained. For a TIN constructed
        /// from this type of input, the first node and last node of the
        /// constrained input edge are saved with the triangulated network at
        /// the area border between the two nodes close to the "contained edge",
        /// even if the connecting edges of these two nodes are possibly lying
        /// slightly outside the area.
        /// </para>
        /// <para>
        /// Sometimes, nodes and triangles are saved outside of the area of
        /// interest. In either case, these elements would be retrieved if you
        /// were to create new enumerators specifying the extent of the data
        /// area.
        /// </para>
        /// </remarks>
        [DispId(1610678277)]
        int DataEdgeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the number of triangles as contained within the data area.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the end node of a constrained input edge happens to lie outside
        /// the area of interest and the edge does not cross the area of
        /// interest, the edge is considered contained. For a TIN constructed
        /// from this type of input, the first node and last node of the
        /// constrained input edge are saved with the triangulated network at
        /// the area border between the two nodes close to the "contained edge",
        /// even if the connecting edges of these two nodes are possibly lying
        /// slightly outside the area.
        /// </para>
        /// <para>
        /// Sometimes, nodes and triangles are saved outside of the area of
        /// interest. In either case, these elements would be retrieved if you
        /// were to create new enumerators specifying the extent of the data
        /// area.
        /// </para>
        /// </remarks>
        [DispId(1610678278)]
        int DataTriangleCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The TIN ZFactor.
        /// </summary>
        /// <remarks>
        /// <para class="remarks" >
        /// Remarks
        /// </para>
        /// <para class="remarks" >
        /// In the file-based TIN, the first statement in the file after the
        /// comments is the statement for the ZFactor. While retrieving the
        /// ZFactor value via this property, the ZFactor read is the full
        /// precision as found in the original file. The ZFactor is still a Z
        /// unit to vertical unit conversion but it is no longer a multiplier.
        /// The ZFactor is now a divisor. To convert feature Zs into the feature
        /// data vertical unit, you would simply divide the Z value by the
        /// ZFactor.
        /// </para>
        /// </remarks>
        [DispId(1610678279)]
        double ZFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Gets the version number of the current in-memory TIN.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Each time a dataset is to be saved (e.g. when saved to a different
        /// path and/or filename), this number is incremented. This number is
        /// also saved within the file-based TIN's header.
        /// </para>
        /// <para>
        /// The current version number can be retrieved while obtaining the time
        /// of the latest edit made.
        /// </para>
        /// </remarks>
        [DispId(1610678281)]
        int Version { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// Checks for the presence of nonvoid node tag values.
        /// </summary>
        [DispId(1610678282)]
        bool HasNodeTagValues { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Checks for the presence of nonvoid edge tag values.
        /// </summary>
        [DispId(1610678283)]
        bool HasEdgeTagValues { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Checks for the presence of nonvoid triangle tag values.
        /// </summary>
        [DispId(1610678284)]
        bool HasTriangleTagValues { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the fields of the feature class.
        /// </summary>
        /// <example>
        /// <para >
        /// The following VBA sample displays the field names and field
        /// types for a feature class:
        /// </para>
        /// <code language="VBA" title="Example: Show the field names and types for a feature class.">
        /// Private Sub DisplayFeatureClassFields(pFeatureClass As IFeatureClass)
        ///     Dim pFields As IFields
        ///     Dim lCount As Long
        ///     Dim lIndex As Long
        /// 
        ///     Set pFields = pFeatureClass.Fields
        ///     lCount = pFields.FieldCount
        /// 
        ///     For lIndex = 0 To lCount - 1
        ///         Debug.Print pFields.Field(lIndex).Name, pFields.Field(lIndex).Type
        ///     Next
        /// End Sub
        /// </code>
        /// </example>
        [DispId(1610678285)]
        IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Delete all node, edge and triangle data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();

        /// <summary>
        /// Initialize the TIN object with a name for the TIN that will be held
        /// in memory.
        /// </summary>
        /// <param name="Name">
        /// [in] The TIN name (this is optional so you can pass an empty string).
        /// The name variable will be passed to the Name property.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Determines whether the Z value is void or not.
        /// </summary>
        /// <param name="Value">
        /// [in] The Z value to verify.
        /// </param>
        /// <returns>
        /// true if it is void else false
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVoidZ([In] double Value);

        /// <summary>
        /// Return an enumerator for all nodes in the TIN.
        /// </summary>
        /// <param name="pAreaOfInterest">
        /// [in] The extent of the data area. Specify nothing to include all
        /// nodes in the TIN.
        /// </param>
        /// <param name="Criteria">
        /// [in] Specify what nodes you want the node enumerator to return by
        /// using a bitwise OR operation to combine multiple pSearchTypes.
        /// esriTinSearchTypeDataArea restricts the extent of the enumeration to
        /// the pAreaOfInterest or the data area of the TIN. The remaining
        /// search criteria refer to the relation between a node and the data
        /// area (esriTinSearchTypeInside, esriTinSearchTypeOutside,
        /// esriTinSearchTypeCrossing).
        /// </param>
        /// <param name="pFilter">
        /// [in] A TIN Filter allows you to specify additional parameters to
        /// limit which nodes are returned. This feature is very useful when you
        /// only want to return dynamic nodes in the case of a TIN with mass
        /// points. If you do not specify a filter, the resulting node
        /// enumerator will include all nodes that satisfy the criteria.
        /// </param>
        /// <returns>
        /// IEnumTinNode
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTinNode MakeNodeEnumerator([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAreaOfInterest, [In] int Criteria, [In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

        /// <summary>
        /// <para>Return an enumerator for all edges in the TIN.</para>
        /// </summary>
        /// <param name="pAreaOfInterest">
        /// [in] The extent of the data area. Specify nothing to include all
        /// edges in the TIN.
        /// </param>
        /// <param name="Criteria">
        /// [in] Specify what edges you want the edge enumerator to return by
        /// using a bitwise OR operation to combine multiple pSearchTypes.
        /// esriTinSearchTypeDataArea restricts the extent of the enumeration to
        /// the pAreaOfInterest or the data area of the TIN. The remaining
        /// search criteria refer to the relation between a node and the data
        /// area (esriTinSearchTypeInside, esriTinSearchTypeOutside,
        /// esriTinSearchTypeCrossing).
        /// </param>
        /// <param name="pFilter">
        /// [in] A TIN Filter allows you to specify additional parameters to
        /// limit which edges are returned. This feature is very useful when you
        /// only want to return dynamic edges in the case of a TIN with mass
        /// points. If you do not specify a filter, the resulting edge
        /// enumerator will include all edges that satisfy the criteria.
        /// </param>
        /// <returns>
        /// IEnumTinEdge
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTinEdge MakeEdgeEnumerator([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAreaOfInterest, [In] int Criteria, [In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

        /// <summary>
        /// Return an enumerator for all triangles in the TIN.
        /// </summary>
        /// <param name="pAreaOfInterest">
        /// [in] The extent of the data area. Specify nothing to include all
        /// triangles in the TIN.
        /// </param>
        /// <param name="Criteria">
        /// [in] Specify what triangles you want the triangle enumerator to
        /// return by using a bitwise OR operation to combine multiple
        /// pSearchTypes. <font
        /// face=CourierNew>esriTinSearchTypeDataArea</font> restricts the
        /// extent of the enumeration to the pAreaOfInterest or the data area of
        /// the TIN. The remaining search criteria refer to the relation between
        /// a node and the data area (<font
        /// face=CourierNew>esriTinSearchTypeInside</font>, <font
        /// face=CourierNew>esriTinSearchTypeOutside</font>, <font
        /// face=CourierNew>esriTinSearchTypeCrossing</font>).
        /// </param>
        /// <param name="pFilter">
        /// [in] A TIN Filter allows you to specify additional parameters to
        /// limit which triangles are returned. This feature is very useful when
        /// you only want to return dynamic triangles in the case of a TIN with
        /// mass points. If you do not specify a filter, the resulting triangle
        /// enumerator will include all triangles that satisfy the criteria.
        /// </param>
        /// <returns>
        /// IEnumTinTriangle
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTinTriangle MakeTriangleEnumerator([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAreaOfInterest, [In] int Criteria, [In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

        /// <summary>
        /// Retrieves an instance of a node.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of nodes in the TIN.
        /// </param>
        /// <returns>
        /// ITinNode
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinNode GetNode([In] int Index);

        /// <summary>
        /// Updates an instance of a node.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of nodes in the TIN.
        /// </param>
        /// <param name="pNode">
        /// [in] The node to update.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNode([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);

        /// <summary>
        /// Returns a node as a PointZ geometry.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of nodes in the TIN.
        /// </param>
        /// <param name="pPoint">
        /// [in] The point object to update.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNodeAsPoint([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);

        /// <summary>
        /// Returns a node as a geometric point (PointZ).
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of nodes in the TIN.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNodeAsWKSPointZ([In] int Index, [Out] [ComAliasName("esriSystem.WKSPointZ")] out esriSystem.WKSPointZ pPoint);

        /// <summary>
        /// Returns the node's 'Z' coordinate.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of nodes in the TIN.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetNodeZ([In] int Index);

        /// <summary>
        /// Returns the node's tag value, which is the code that distinguishes a
        /// group of nodes that partitions a surface.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of nodes in the TIN.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNodeTagValue([In] int Index);

        /// <summary>
        /// Retrieves an instance of an edge.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of edges in the TIN.
        /// </param>
        /// <returns>
        /// ITinEdge
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinEdge GetEdge([In] int Index);

        /// <summary>
        /// Updates an instance of an edge.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of edges in the TIN.
        /// </param>
        /// <param name="pEdge">
        /// [in] The edge to update.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEdge([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);

        /// <summary>
        /// Returns an edge as a LineZ geometry.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of edges in the TIN.
        /// </param>
        /// <param name="pLine">
        /// [in] The line object to update.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEdgeAsLine([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.ILine pLine);

        /// <summary>
        /// Returns the geometric coordinates of the start and end of the edge.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of edges in the TIN.
        /// </param>
        /// <param name="pFrom">
        /// [out] The coordinates of the start of the edge.
        /// </param>
        /// <param name="pTo">
        /// [out] The coordinates of the end of the edge.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEdgeAsWKSPointZs([In] int Index, [Out] [ComAliasName("esriSystem.WKSPointZ")] out esriSystem.WKSPointZ pFrom, [Out] [ComAliasName("esriSystem.WKSPointZ")] out esriSystem.WKSPointZ pTo);

        /// <summary>
        /// Returns the edge's tag value, which is the code that distinguishes a
        /// group of edges which partitions a surface.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of edges in the TIN.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEdgeTagValue([In] int Index);

        /// <summary>
        /// Determines and updates the type of the edge.
        /// </summary>
        /// <param name="edgeIndex">
        /// [in] A number between 1 and the maximum number of edges in the TIN.
        /// </param>
        /// <param name="pType">
        /// [out] esriTinEdgeType value
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEdgeType([In] int edgeIndex, [Out] out esriTinEdgeType pType);

        /// <summary>
        /// Retrieves an instance of a triangle.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of triangles in the
        /// TIN.
        /// </param>
        /// <returns>
        /// ITinTriangle
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinTriangle GetTriangle([In] int Index);

        /// <summary>
        /// Updates an instance of a triangle.
        /// </summary>
        /// <remarks>
        /// <para>
        /// When passing a triangle's Index to the ITin::QueryTriangle method,
        /// the Index must be between 1 and the maximum number of triangles. The
        /// maximum number of triangles can be determined using the
        /// ITin::DataTriangle property.
        /// </para>
        /// <para>
        /// All triangles (void and non-void) between 1 and the maximum number of
        /// triangles are returned. For each void triangle found, all
        /// subsequent triangles will be re-numbered. For example, if the 3rd
        /// triangle is a void, then the triangle which was originally indexed
        /// as 4 will now be indexed as 3, and so on.
        /// </para>
        /// </remarks>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of triangles in the
        /// TIN.
        /// </param>
        /// <param name="pTriangle">
        /// [in] The triangle to update.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTriangle([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);

        /// <summary>
        /// Returns a triangle as an areal geometry.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of triangles in the
        /// TIN.
        /// </param>
        /// <param name="pRing">
        /// [in] The ring object to update.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTriangleAsRing([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IRing pRing);

        /// <summary>
        /// Returns the triangle's vertices.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of triangles in the
        /// TIN.
        /// </param>
        /// <param name="pPi">
        /// [out] The coordinate of the triangle's first node.
        /// </param>
        /// <param name="pPj">
        /// [out] The coordinate of the triangle's second node.
        /// </param>
        /// <param name="pPk">
        /// [out] The coordinate of the triangle's third node.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTriangleAsWKSPointZs([In] int Index, [Out] [ComAliasName("esriSystem.WKSPointZ")] out esriSystem.WKSPointZ pPi, [Out] [ComAliasName("esriSystem.WKSPointZ")] out esriSystem.WKSPointZ pPj, [Out] [ComAliasName("esriSystem.WKSPointZ")] out esriSystem.WKSPointZ pPk);

        /// <summary>
        /// Returns the triangle's tag value, which is the code that distinguishes
        /// a group of triangles which partitions a surface.
        /// </summary>
        /// <param name="Index">
        /// [in] A number between 1 and the maximum number of triangles in the
        /// TIN.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetTriangleTagValue([In] int Index);

        /// <summary>
        /// Returns the nearest node in an existing TIN for a point on the given
        /// location.
        /// </summary>
        /// <param name="pPoint">
        /// [in] The point to use as a reference.
        /// </param>
        /// <param name="pNode">
        /// [in] The closest node found in the TIN.
        /// </param>
        /// <param name="pDistance">
        /// [in] The distance from the point that was supplied to the closest
        /// node found. If this exceeds the extent of the TIN, pNode is set to Nothing.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNearestNode([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint, [In] [MarshalAs(UnmanagedType.Interface)] ITinNode pNode, ref double pDistance);

        /// <summary>
        /// Returns the nearest edge in an existing TIN for a point on the given
        /// location.
        /// </summary>
        /// <param name="pPoint">
        /// [in] The point to use as a reference.
        /// </param>
        /// <param name="pEdge">
        /// [in] The closest edge found in the TIN.
        /// </param>
        /// <param name="pDistance">
        /// [out] The distance from the point that was supplied to the closest
        /// edge found. If this exceeds the extent of the TIN, pEdge is set to
        /// Nothing.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNearestEdge([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint, [In] [MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge, ref double pDistance);

        /// <summary>
        /// Returns the triangle enclosing the specified point.
        /// </summary>
        /// <param name="pPoint">
        /// [in] The IPoint coordinate to use as reference.
        /// </param>
        /// <returns>
        /// The triangle which the point resides in. If NULL then the point lies
        /// outside the area of interest.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinTriangle FindTriangle([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);

        /// <summary>
        /// Returns a list of TinNodes comprising the 'natural neighbors'
        /// surrounding a given location.
        /// </summary>
        /// <param name="pPoint">
        /// [in] The coordinate to use as reference.
        /// </param>
        /// <returns>
        /// Node Array
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinNodeArray FindNaturalNeighbors([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);

        /// <summary>
        /// Returns all Triangles surrounding a specified location.
        /// </summary>
        /// <param name="pPoint">
        /// [in] The point vertex to use as reference.
        /// </param>
        /// <returns>
        /// TIN triangle array
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinTriangleArray FindTriangleNeighborhood([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);

        /// <summary>
        /// Returns a polyline based on a seed TIN edge.
        /// </summary>
        /// <param name="pSeed">
        /// [in] The TIN edge to use as a seed to extract a polyline.
        /// </param>
        /// <param name="pFilter">
        /// [in] The criteria the resulting polyline should comply with.
        /// </param>
        /// <returns>
        /// The resulting polyline, null if not found.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinPolyline ExtractPolyline([In] [MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed, [In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);

        /// <summary>
        /// Returns a polygon based on a seed TIN element.
        /// </summary>
        /// <param name="pSeed">
        /// [in] The TIN element to use as a starting point in extracting a polygon.
        /// </param>
        /// <param name="pFilter">
        /// [in] The criteria the resulting polygon should comply with.
        /// </param>
        /// <param name="bStopAtEnforcedEdge">
        /// Specifies whether or not the extraction will include information of
        /// edges that were enforced further than the original data points
        /// period.
        /// </param>
        /// <returns>
        /// TIN polygon
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinPolygon ExtractPolygon([In] [MarshalAs(UnmanagedType.Interface)] ITinElement pSeed, [In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter, [In] bool bStopAtEnforcedEdge);

        /// <summary>
        /// Returns a list of triangle seeds comprising a certain condition.
        /// </summary>
        /// <param name="pFilter">
        /// [in] The filter condition a triangle must comply with.
        /// </param>
        /// <param name="bStopAtEnforcedEdge">
        /// Specifies whether or not the extraction will include information of
        /// edges that were enforced further than the original data points
        /// period.
        /// </param>
        /// <returns>
        /// IEnumTinTriangle
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTinTriangle GetTriangleSeeds([In] [MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge);

        /// <summary>
        /// Extracts a set of TIN polygons and saves it within the specified
        /// feature class.
        /// </summary>
        /// <param name="pFeatureClass">
        /// [in] The target feature class to contain the result polygons.
        /// </param>
        /// <param name="pFilter">
        /// [in] The criteria the resulting polygons has to comply with.
        /// </param>
        /// <param name="bStopAtEnforcedEdge">
        /// Specifies whether or not the extraction will include information of
        /// edges that were enforced further than the original data points
        /// period.
        /// </param>
        /// <param name="pFieldName">
        /// [in] The field name of the resulting feature class where the tag
        /// values can be saved. If you do not assign this argument, it saves
        /// the field as TagValue.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToPolygons([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] [MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object pFieldName);

        /// <summary>
        /// Returns the areal extent of the TIN data and does not contain voids.
        /// </summary>
        /// <returns>
        /// IPolygon
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Geometry.IPolygon GetDataArea();

        /// <summary>
        /// Determines of the unique occurrence of a tag field per specified
        /// element type in a TIN.
        /// </summary>
        /// <returns>
        /// 	<para>
        /// ILongArray
        /// </para>
        /// 	<para class="remarks">
        /// Example:
        /// </para>
        /// 	<code language="VBA" title="">
        /// Dim tagValue As Long          Dim edgeType As esriTinEdgeType
        /// Dim vertexType As esriTinNodeType  Dim faceType As esriTinTriangleType
        /// edgeType = esriTinEdgeHardLine  vertexType = esriTinMassPoint  faceType
        /// = esriTinTriangleFilled                      Set vtagValues =
        /// m_pTIN.GetUniqueTagValues(esriTinSurface) For i = 0 To
        /// vtagValues.Count - 1  tagValue = vtagValues.Element(i)   Set eTagValues
        /// = m_pTIN.GetUniqueTagValues(esriTinEdge)  For j = 0 To
        /// eTagValues.Count - 1    If tagValue = eTagValues.Element(j) Then
        /// edgeType = eTagValues.Type     Next j      Set nTagValues =
        /// m_pTIN.GetUniqueTagValues(esriTinNode)      For k = 0 To
        /// nTagValues.Count - 1      If tagValue = nTagValues.Element(k) Then
        /// vertexType = nTagValues.Type      Next k      Set tTagValues =
        /// m_pTIN.GetUniqueTagValues(esriTinTriangle)      For l = 0 To
        /// tTagValues.Count - 1      If tagValue = tTagValues.Element(l) Then
        /// faceType = tTagValues.Type      Next l      Debug.Print "Tag [" &amp;
        /// tagValue &amp; "] contains " &amp; edgeType &amp; " Edge, " &amp; vertexType &amp; "
        /// Vertex, " &amp; faceType &amp; " Face"  Next i
        /// </code>
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        esriSystem.ILongArray GetUniqueTagValues([In] esriTinElementType Type);

        /// <summary>
        /// Generates a unique tag value for a specified TIN element type.
        /// </summary>
        /// <param name="Type">
        /// [in] The element type to assess the tag value of.
        /// </param>
        /// <returns>
        /// A unique tag value representing the element.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GenerateUniqueTagValue([In] esriTinElementType Type);
    }
}
