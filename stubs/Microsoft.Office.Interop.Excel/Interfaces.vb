' Stands in for the interfaces of the Excel primary interop assembly: only the members the Excel add-ins call.
' Written from its callers; GUIDs generated here.
Imports System.Collections
Imports System.Runtime.InteropServices

Namespace Microsoft.Office.Interop.Excel

    <ComImport, Guid("6a9e4a94-eb63-4f7e-a2f9-16bdd0e73932"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Application
        ReadOnly Property Workbooks As Workbooks
        ReadOnly Property ActiveWorkbook As Workbook
        ReadOnly Property ActiveSheet As Object
        ReadOnly Property Selection As Object
        Property ReferenceStyle As XlReferenceStyle
        Function Intersect(Arg1 As Range, Arg2 As Range) As Range
        Function Union(Arg1 As Range, Arg2 As Range) As Range
    End Interface

    <ComImport, Guid("b05d8feb-4fe1-4f96-9349-0f52cba66711"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Workbooks
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As Workbook
    End Interface

    <ComImport, Guid("670791f9-c23b-4c8b-a0d4-441e40eb2372"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Workbook
        ReadOnly Property Application As Application
        ReadOnly Property Name As String
        ReadOnly Property Worksheets As Sheets
        ReadOnly Property Sheets As Sheets
        ReadOnly Property ActiveSheet As Object
        ReadOnly Property Names As Names
        Sub Activate()
    End Interface

    <ComImport, Guid("d3f7d101-cd91-4c3e-acba-aef14cc80d19"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Sheets
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As Object
        Function Add(Optional Before As Object = Nothing, Optional After As Object = Nothing, Optional Count As Object = Nothing, Optional Type As Object = Nothing) As Object
    End Interface

    <ComImport, Guid("3dede2b4-9496-45b4-a128-9f88d7c9eed1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Worksheet
        ReadOnly Property Application As Application
        ReadOnly Property Parent As Object
        Property Name As String
        ReadOnly Property Index As Integer
        Property Visible As XlSheetVisibility
        ReadOnly Property Cells As Range
        ReadOnly Property Rows As Range
        ReadOnly Property Columns As Range
        ReadOnly Property UsedRange As Range
        ReadOnly Property Range(Cell1 As Object, Optional Cell2 As Object = Nothing) As Range
        ReadOnly Property ListObjects As ListObjects
        ReadOnly Property Names As Names
        Sub Activate()
    End Interface

    <ComImport, Guid("17c2e48d-2ba9-412e-b072-2819c7dede91"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Range
        Inherits IEnumerable
        ReadOnly Property Application As Application
        ReadOnly Property Worksheet As Worksheet
        Default ReadOnly Property Item(RowIndex As Object, Optional ColumnIndex As Object = Nothing) As Object
        Property Value2 As Object
        Property Value(Optional RangeValueDataType As Object = Nothing) As Object
        ReadOnly Property Text As Object
        Property NumberFormat As Object
        Property ID As String
        ReadOnly Property Row As Integer
        ReadOnly Property Column As Integer
        ReadOnly Property Count As Integer
        ReadOnly Property Cells As Range
        ReadOnly Property Rows As Range
        ReadOnly Property Columns As Range
        ReadOnly Property EntireRow As Range
        ReadOnly Property EntireColumn As Range
        ReadOnly Property Areas As Areas
        ReadOnly Property ListObject As ListObject
        ReadOnly Property Offset(Optional RowOffset As Object = Nothing, Optional ColumnOffset As Object = Nothing) As Range
        ReadOnly Property Resize(Optional RowSize As Object = Nothing, Optional ColumnSize As Object = Nothing) As Range
        ReadOnly Property Address(Optional RowAbsolute As Object = Nothing, Optional ColumnAbsolute As Object = Nothing, Optional ReferenceStyle As XlReferenceStyle = XlReferenceStyle.xlA1, Optional External As Object = Nothing, Optional RelativeTo As Object = Nothing) As String
    End Interface

    <ComImport, Guid("2cfede79-c0b7-46ca-be12-425fa6c29c19"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Areas
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Integer) As Range
    End Interface

    <ComImport, Guid("7e55a22a-606b-462b-9674-bfb63e13023d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListObjects
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As ListObject
    End Interface

    <ComImport, Guid("eba14b1f-0b48-403a-aea9-cc67ffc77b44"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListObject
        Property Name As String
        ReadOnly Property Parent As Object
        ReadOnly Property Range As Range
        ReadOnly Property HeaderRowRange As Range
        ReadOnly Property DataBodyRange As Range
        ReadOnly Property TotalsRowRange As Range
        Property ShowTotals As Boolean
        ReadOnly Property ListColumns As ListColumns
        Sub Delete()
    End Interface

    <ComImport, Guid("8bbc5763-7d3a-4349-b461-15d6b85c94c3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListColumns
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As ListColumn
    End Interface

    <ComImport, Guid("ed16cb3b-92bb-4c20-9ba0-ba4d85123b93"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListColumn
        Property Name As String
        ReadOnly Property Index As Integer
        ReadOnly Property Range As Range
        ReadOnly Property DataBodyRange As Range
    End Interface

    <ComImport, Guid("adc4b780-e430-4d57-8155-d44086b8996f"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Names
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Function Item(Optional Index As Object = Nothing, Optional IndexLocal As Object = Nothing, Optional RefersTo As Object = Nothing) As Name
        Function Add(Optional Name As Object = Nothing, Optional RefersTo As Object = Nothing, Optional Visible As Object = Nothing) As Name
    End Interface

    <ComImport, Guid("e9122c81-55f5-482e-bb66-4cb5616bdae4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Name
        Property Name As String
        ReadOnly Property RefersTo As Object
        ReadOnly Property RefersToRange As Range
        Property Visible As Boolean
        Sub Delete()
    End Interface

    Public Enum XlReferenceStyle
        xlA1 = 1
        xlR1C1 = -4150
    End Enum

    Public Enum XlSheetVisibility
        xlSheetVisible = -1
        xlSheetHidden = 0
        xlSheetVeryHidden = 2
    End Enum

End Namespace
