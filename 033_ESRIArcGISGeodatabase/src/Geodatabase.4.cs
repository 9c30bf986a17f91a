/*
 * Declares managed views of COM interfaces for SQL naming rules, reserved-word lists, SQL
 * workspaces, statistics requests and street networks, so .NET code can call the native objects
 * that implement them. Each interface is ComImport and IUnknown-based, so the runtime binds every
 * member to a vtable slot in declaration order, and the bodiless InternalCall members are served
 * by runtime-generated COM call stubs. Strings cross as BSTRs and object arguments as COM
 * interface pointers. No member uses PreserveSig, so a failing HRESULT surfaces as an exception,
 * and a declared return value comes from the native retval slot. The types feed each other: a
 * query description from an SQL workspace is what OpenQueryClass and CheckDatasetName accept, and
 * a statistics request holds a collection of statistic descriptions.
 */
namespace ESRI.ArcGIS.Geodatabase {
    /// <summary>
    /// ISqlInvalidCharacterDictionary Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B9F1CFD7-2C2F-11D3-BBAC-000000000000")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISqlInvalidCharacterDictionary
    {
        /// <summary>
        /// The getter copies the native BSTR into a new .NET string, and the marshaler frees the
        /// BSTR afterwards. The setter copies the assigned string into a temporary BSTR for the
        /// duration of the call only. Because slots follow declaration order, moving this property
        /// below InvalidStartingChars would route calls to the wrong native methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string InvalidChars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Uses the same BSTR marshaling as InvalidChars and takes the next get and set slots, so
        /// the two properties must stay in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        string InvalidStartingChars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// ISqlKeywordDictionary Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("764F1A3D-3E8B-11D2-AAE0-00C04FA33C20")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISqlKeywordDictionary
    {
        /// <summary>
        /// Only a setter is declared, so the name cannot be read back through this interface.
        /// Assigning null sends a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// The count comes back through the ref argument, not a return value. Because int is
        /// blittable, the variable's address is passed straight to native code, so a value written
        /// there is visible after the call despite the In attribute. Initialise the variable first,
        /// since C# requires it for ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Count([System.Runtime.InteropServices.In()] ref int reservedWordCount);

        /// <summary>
        /// The word is copied into a BSTR that lives only for this call. How a duplicate, empty or
        /// null word is treated is decided natively; a failing HRESULT from it becomes an exception
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reservedWord);

        /// <summary>
        /// Removes by the word itself rather than by position. A word that is not in the list is
        /// handled by the native object, and a failing HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string reservedWord);

        /// <summary>
        /// Neither Reset nor Empty takes arguments or returns a value, so their effect on the list
        /// is visible only through later calls such as FindKeyword. Each owns its own slot, so the
        /// two must not be swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// Sits between Reset and FindKeyword in the vtable, and its position here is what routes
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Empty();

        /// <summary>
        /// With no MarshalAs, a bool on a COM interface method is marshaled as a VARIANT_BOOL, and
        /// the result is read from the retval slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindKeyword([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keyword);
    }

    /// <summary>
    /// ISqlWorkspace Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EED692F3-04E5-42D8-A232-4AAD0085E471")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISqlWorkspace
    {
        /// <summary>
        /// Returns the native description as a runtime callable wrapper. That description is the
        /// type OpenQueryClass and CheckDatasetName take, so a query is described here first and
        /// then passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IQueryDescription GetQueryDescription([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Query);

        /// <summary>
        /// Takes both a name and an IQueryDescription. A description from GetQueryDescription or
        /// GetQueryDescription2 can be passed straight in, and the result comes back as an ITable
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ITable OpenQueryClass([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryDescription QueryDescription);

        /// <summary>
        /// Takes the query text directly, with no description step, and returns a cursor over its
        /// rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ICursor OpenQueryCursor([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Query);

        /// <summary>
        /// Takes no input and returns the table names as an IStringArray wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IStringArray GetTables();

        /// <summary>
        /// All six results are out parameters, so nothing the caller holds is passed in. A call
        /// needs variables for all six even when only one is wanted, and each receives its own
        /// interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetColumns([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray columnName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray columnType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray IsNullable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray Size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray Precision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray Scale);

        /// <summary>
        /// The adjusted name comes back in an out BSTR. The marshaler copies it into a .NET string
        /// and frees the native copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CheckDatasetName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryDescription QueryDescription, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string newName);
    }

    /// <summary>
    /// ISqlWorkspace2 Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FEE0522B-4882-47DF-B0E8-894D9F697935")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISqlWorkspace2 : ISqlWorkspace
    {
        /// <summary>
        /// COM interop does not carry base-interface slots into a derived IUnknown interface. These
        /// new members therefore redeclare all six ISqlWorkspace methods, in the same order and
        /// with the same marshaling, so this vtable starts with the base slots. Dropping or
        /// reordering any of them would shift GetQueryDescription2 into a base method's slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IQueryDescription GetQueryDescription([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Query);

        /// <summary>
        /// Each parameter's In and MarshalAs attributes repeat the base declaration, since this
        /// signature describes the same native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new ITable OpenQueryClass([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryDescription QueryDescription);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new ICursor OpenQueryCursor([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Query);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new ESRI.ArcGIS.esriSystem.IStringArray GetTables();

        /// <summary>
        /// Marshals the same six out arrays as the base GetColumns, and sits in the fifth slot just
        /// as it does in ISqlWorkspace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetColumns([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray columnName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray columnType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray IsNullable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray Size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray Precision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray Scale);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void CheckDatasetName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryDescription QueryDescription, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string newName);

        /// <summary>
        /// This is the only slot ISqlWorkspace2 adds, placed after the six inherited ones, so any
        /// later member must go after it. The bool flag crosses as a VARIANT_BOOL and the
        /// description comes back as an interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IQueryDescription GetQueryDescription2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Query, [System.Runtime.InteropServices.In()] bool discoverSpatialProperties);
    }

    /// <summary>
    /// IStatisticDescription Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("126232DF-C5FA-486B-8424-7EFD1262B2B1")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStatisticDescription
    {
        /// <summary>
        /// Marshaled as a BSTR in both directions. The name's format is not checked on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string StatisticFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// The enum carries no MarshalAs, so it crosses as its integral value in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        esriDataStatType StatisticType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// A BSTR property like StatisticFieldName, in the slots that follow StatisticType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        string ResultFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// IStatisticDescriptions Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A74E5F38-B5DA-44DA-B558-28AA4E3DC06B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStatisticDescriptions
    {
        /// <summary>
        /// Read-only count of the descriptions held. Whether positions for the indexer, Remove and
        /// Insert start at zero is decided by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName makes C# callers write this[i] while the emitted property is named Element.
        /// Languages without indexer syntax reach it under that name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Element")]
        [System.Runtime.InteropServices.DispId(1610678273)]
        IStatisticDescription this[[System.Runtime.InteropServices.In()] int Index]
        {
            // Only a getter exists, so items are replaced through Remove and Insert rather than by
            // assigning to an index.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes a position, not a description, so find the position first through Count and the
        /// indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Takes no arguments and returns nothing; Count afterwards shows the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();

        /// <summary>
        /// The description crosses as a COM interface pointer. A managed class implementing
        /// IStatisticDescription reaches native code through a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStatisticDescription pStatisticDescription);

        /// <summary>
        /// The position comes before the description, the reverse of how Remove and Add are called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStatisticDescription pStatisticDescription);
    }

    /// <summary>
    /// IStatisticsRequest Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E43D2F45-4A4C-4F90-BABF-F5084386B48A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStatisticsRequest
    {
        /// <summary>
        /// Links a request to the collection of statistics it computes, and can be both read and
        /// replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        IStatisticDescriptions StatisticDescriptions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            // Setting it hands over the collection as an interface pointer. Whether later edits to
            // that collection reach the request depends on the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Passed as a BSTR with no parsing on the managed side, so the field list's syntax is
        /// checked, if at all, natively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        string OrderByFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// Handled like OrderByFields: the text is copied into a BSTR and passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        string GroupByFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// Also a plain BSTR, so the clause text reaches native code exactly as assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        string HavingClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// IStreetNetwork Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("19F99C8B-A089-11D0-9CC9-00805F74D243")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStreetNetwork : INetwork
    {
        /// <summary>
        /// Read-only, and the enum crosses as its integral value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        esriNetworkStatus Status { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Each count property from here through MaxTurn is a read-only int taken from the native
        /// retval slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        int JunctionCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(1610678274)]
        int EdgeCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(1610678275)]
        int TurnCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(1610678276)]
        int MaxDegree { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(1610678277)]
        int MaxTurn { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The bool crosses as a VARIANT_BOOL and each weight as an interface pointer. A null
        /// weight is sent as a null pointer, and the native object decides what that means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IForwardStar CreateForwardStar([System.Runtime.InteropServices.In()] bool honorState, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INetWeight JunctionWeight, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INetWeight FromToEdgeWeight, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INetWeight ToFromEdgeWeight, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INetWeight turnWeight);

        /// <summary>
        /// The element type crosses as its integral value, and the browser comes back as an
        /// IEnumNetEID wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumNetEID CreateNetBrowser([System.Runtime.InteropServices.In()] esriElementType ElementType);
    }
}
