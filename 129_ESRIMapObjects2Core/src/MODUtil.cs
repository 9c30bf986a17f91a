/*
 * Declares managed wrappers for four creatable COM classes (a string list, a drawing symbol, a
 * database table and a table field description) and for the enums their members take. Each class
 * is an extern shell that holds no managed state. Creating one with new asks COM for the native
 * object named by its Guid, and every property and method call is forwarded to that object. The
 * string list is filled through Add or one of the PopulateWith calls, and can then be indexed,
 * searched or sorted.
 */
namespace ESRI.MapObjects2.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a native list of strings. The Guid is the class identifier COM uses to create it, and
    /// FCanCreate marks it as creatable with new. ClassInterface None means no extra managed class
    /// interface is generated, so callers reach it only through IMoStrings and Strings.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9BD6A673-CE75-11D1-AF04-204C4F4F5020"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StringsClass : IMoStrings, Strings
    {
        /// <summary>
        /// The argument is marshalled as a VARIANT, so whatever value type the caller passes
        /// reaches the native side unchanged. The BSTR result comes back as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Item([MarshalAs(UnmanagedType.Struct)] object Item);

        /// <summary>
        /// The string is sent as a BSTR. The bool result is the native object's own answer and is
        /// passed back without change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern bool Add([MarshalAs(UnmanagedType.BStr)] string @string);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();

        /// <summary>
        /// When a C# caller leaves out startPos, Type.Missing is passed in its place. The int
        /// result is whatever the native search returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int Find([MarshalAs(UnmanagedType.BStr)] string itemName, [Optional] [MarshalAs(UnmanagedType.Struct)] object startPos);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void PopulateWithUnits();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void PopulateWithSpheroids();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void PopulateWithDatums();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void PopulateWithMeridians();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void PopulateWithProjections();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void PopulateWithProjectedCoordSys();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void PopulateWithGeographicCoordSys();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void PopulateWithGeoTransformations();

        /// <summary>
        /// Unlike the other PopulateWith calls, this one takes an argument: the ProjectionConstants
        /// value chosen by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void PopulateWithParameters(ProjectionConstants Projection);

        /// <summary>
        /// FHidden only hides this member from type library browsers. It can still be called like
        /// the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void PopulateWithMunros();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void PopulateWithMethods();

        /// <summary>
        /// If a caller omits sortOrder, moLexicalOrderAscending (0) is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void Sort(StringsSortOrderConstants sortOrder = StringsSortOrderConstants.moLexicalOrderAscending);
    }

    /// <summary>
    /// These values cross to the native side as plain integers, so the explicit numbers 0 to 3 must
    /// stay as they are even if members are renamed or reordered.
    /// </summary>
    [Guid("3FB06E03-EC6B-11D4-A0B0-00104BB6FC1C")]
    public enum StringsSortOrderConstants
    {
        moLexicalOrderAscending = 0,
        moLexicalOrderDescending = 1,
        moAsciiOrderAscending = 2,
        moAsciiOrderDescending = 3
    }

    /// <summary>
    /// Wraps a native symbol object whose properties are read and written directly on the COM
    /// object on every access. The DispId numbers, not the order of declaration, identify each
    /// member to late-bound callers, which is why they run out of order here.
    /// </summary>
    [ComImport, Guid("9BD6A66F-CE75-11D1-AF04-204C4F4F5020"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SymbolClass : IMoSymbol, Symbol
    {
        [DispId(6)]
        public virtual extern short Size
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(7)]
        public virtual extern short Style
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// Color is carried as a raw 32-bit unsigned value and passed through unchanged in both
        /// directions.
        /// </summary>
        [DispId(1)]
        public virtual extern uint Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(2)]
        public virtual extern short CharacterIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// The font uses the OLE StdFont type from the stdole library, so a value from that library
        /// is needed to set it.
        /// </summary>
        [DispId(8)]
        public virtual extern stdole.StdFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(3)]
        public virtual extern uint OutlineColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(9)]
        public virtual extern SymbolTypeConstants SymbolType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(4)]
        public virtual extern bool Outline
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(5)]
        public virtual extern bool CenterOnAscent
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// Only the setter forces IDispatch marshalling, so an assigned object must be exposable to
        /// COM through IDispatch. The getter returns whatever object the native side holds.
        /// </summary>
        [DispId(10)]
        public virtual extern object Custom
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch)] set;
        }

        /// <summary>
        /// Rotation is a double and is passed to the native object as given, with no range check in
        /// managed code.
        /// </summary>
        [DispId(11)]
        public virtual extern double Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
    }

    /// <summary>
    /// No values are written out, so the order gives them: moPointSymbol is 0, moLineSymbol is 1
    /// and moFillSymbol is 2. Inserting or reordering members would change the numbers sent to the
    /// native side.
    /// </summary>
    [Guid("9BD6A66C-CE75-11D1-AF04-204C4F4F5020")]
    public enum SymbolTypeConstants
    {
        moPointSymbol,
        moLineSymbol,
        moFillSymbol
    }

    /// <summary>
    /// Wraps a native database table. Its connection settings (User, Password, Database, Server and
    /// Name) are plain string properties stored on the COM object, and rows are reached through
    /// Records or SearchExpression.
    /// </summary>
    [ComImport, Guid("9BD6A686-CE75-11D1-AF04-204C4F4F5020"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TableClass : IMoTable, Table
    {
        [DispId(1)]
        public virtual extern string User
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(2)]
        public virtual extern string Password
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(3)]
        public virtual extern string Database
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(4)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// Both get and set exchange a Recordset interface, so the value read back is the native
        /// object's own recordset reference.
        /// </summary>
        [DispId(6)]
        public virtual extern Recordset Records
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(5)]
        public virtual extern string Server
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// The expression is sent as a BSTR. The result is returned as a COM interface pointer
        /// wrapped as a Recordset.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Recordset SearchExpression([MarshalAs(UnmanagedType.BStr)] string expression);

        [DispId(8)]
        public virtual extern string Version
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Both directions marshal through IDispatch, so any object assigned here must be exposable
        /// to COM that way.
        /// </summary>
        [DispId(9)]
        public virtual extern object Command
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch)] set;
        }

        /// <summary>
        /// A plain 32-bit integer stored on the native object, with no range check in managed code.
        /// </summary>
        [DispId(10)]
        public virtual extern int MaxCachedRelateRecords
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set;
        }
    }

    /// <summary>
    /// Describes the fields of a table. FieldCount holds the number of fields, and the per-field
    /// accessors below take a short index to select the field each call reads or writes.
    /// </summary>
    [ComImport, Guid("9BD6A68B-CE75-11D1-AF04-204C4F4F5020"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TableDescClass : IMoTableDesc, TableDesc
    {
        [DispId(1)]
        public virtual extern short FieldCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// The code page is exchanged as a CodePageConstants enum value, so only that enum's
        /// integer values are passed.
        /// </summary>
        [DispId(2)]
        public virtual extern CodePageConstants CodePage
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// C# cannot declare an indexed property, so each indexed COM property appears as a get_
        /// and set_ method pair that share one DispId. Here DispId 3 is the field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldName(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void set_FieldName(short index, [MarshalAs(UnmanagedType.BStr)] string value);

        /// <summary>
        /// The field type uses the same pairing as the name, under DispId 4, and is exchanged as a
        /// FieldTypeConstants value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern FieldTypeConstants get_FieldType(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void set_FieldType(short index, FieldTypeConstants value);

        /// <summary>
        /// Precision, length and scale each follow the same pattern under DispIds 5, 6 and 7,
        /// taking a short index and a short value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern short get_FieldPrecision(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void set_FieldPrecision(short index, short value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern short get_FieldLength(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void set_FieldLength(short index, short value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern short get_FieldScale(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void set_FieldScale(short index, short value);
    }
}
