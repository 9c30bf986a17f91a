' Stands in for the interfaces of the Excel primary interop assembly: only the members the Excel add-ins call.
' Members Excel types as Variant are marked Dynamic, as the add-ins' callers read them.
' Written from its callers; GUIDs generated here.
Imports System.Collections
Imports System.Runtime.CompilerServices
Imports System.Runtime.InteropServices
Imports Microsoft.Office.Core

Namespace Microsoft.Office.Interop.Excel

    Public Delegate Sub AppEvents_WorkbookOpenEventHandler(Wb As Workbook)
    Public Delegate Sub AppEvents_WorkbookBeforeCloseEventHandler(Wb As Workbook, ByRef Cancel As Boolean)
    Public Delegate Sub AppEvents_SheetSelectionChangeEventHandler(Sh As Object, Target As Range)
    Public Delegate Sub WorkbookEvents_BeforeSaveEventHandler(SaveAsUI As Boolean, ByRef Cancel As Boolean)
    Public Delegate Sub WorkbookEvents_BeforeCloseEventHandler(ByRef Cancel As Boolean)
    Public Delegate Sub WorkbookEvents_AfterSaveEventHandler(Success As Boolean)
    Public Delegate Sub WorkbookEvents_SheetCalculateEventHandler(Sh As Object)
    Public Delegate Sub DocEvents_ChangeEventHandler(Target As Range)
    Public Delegate Sub DocEvents_CalculateEventHandler()

    ''' <summary>
    ''' Excel's interop Application carries a CoClass attribute, so "New Application()" starts
    ''' Excel. This interface has none and cannot be created with New; the application object must
    ''' come from an implementing class.
    ''' </summary>
    <ComImport, Guid("6a9e4a94-eb63-4f7e-a2f9-16bdd0e73932"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Application
        ReadOnly Property Application As Application
        ReadOnly Property Workbooks As Workbooks
        ReadOnly Property ActiveWorkbook As Workbook
        <Dynamic> ReadOnly Property ActiveSheet As <Dynamic> Object
        ReadOnly Property ActiveWindow As Window
        <Dynamic> ReadOnly Property Selection As <Dynamic> Object
        Property ReferenceStyle As XlReferenceStyle
        Property CutCopyMode As XlCutCopyMode
        Property DisplayAlerts As Boolean
        Property EnableEvents As Boolean
        Property Interactive As Boolean
        Property ScreenUpdating As Boolean
        ReadOnly Property Ready As Boolean
        ReadOnly Property Hwnd As Integer
        ReadOnly Property WorksheetFunction As WorksheetFunction
        Function Intersect(Arg1 As Range, Arg2 As Range, Optional Arg3 As Object = Nothing, Optional Arg4 As Object = Nothing, Optional Arg5 As Object = Nothing, Optional Arg6 As Object = Nothing, Optional Arg7 As Object = Nothing, Optional Arg8 As Object = Nothing, Optional Arg9 As Object = Nothing, Optional Arg10 As Object = Nothing, Optional Arg11 As Object = Nothing, Optional Arg12 As Object = Nothing, Optional Arg13 As Object = Nothing, Optional Arg14 As Object = Nothing, Optional Arg15 As Object = Nothing, Optional Arg16 As Object = Nothing, Optional Arg17 As Object = Nothing, Optional Arg18 As Object = Nothing, Optional Arg19 As Object = Nothing, Optional Arg20 As Object = Nothing, Optional Arg21 As Object = Nothing, Optional Arg22 As Object = Nothing, Optional Arg23 As Object = Nothing, Optional Arg24 As Object = Nothing, Optional Arg25 As Object = Nothing, Optional Arg26 As Object = Nothing, Optional Arg27 As Object = Nothing, Optional Arg28 As Object = Nothing, Optional Arg29 As Object = Nothing, Optional Arg30 As Object = Nothing) As Range
        Function Union(Arg1 As Range, Arg2 As Range, Optional Arg3 As Object = Nothing, Optional Arg4 As Object = Nothing, Optional Arg5 As Object = Nothing, Optional Arg6 As Object = Nothing, Optional Arg7 As Object = Nothing, Optional Arg8 As Object = Nothing, Optional Arg9 As Object = Nothing, Optional Arg10 As Object = Nothing, Optional Arg11 As Object = Nothing, Optional Arg12 As Object = Nothing, Optional Arg13 As Object = Nothing, Optional Arg14 As Object = Nothing, Optional Arg15 As Object = Nothing, Optional Arg16 As Object = Nothing, Optional Arg17 As Object = Nothing, Optional Arg18 As Object = Nothing, Optional Arg19 As Object = Nothing, Optional Arg20 As Object = Nothing, Optional Arg21 As Object = Nothing, Optional Arg22 As Object = Nothing, Optional Arg23 As Object = Nothing, Optional Arg24 As Object = Nothing, Optional Arg25 As Object = Nothing, Optional Arg26 As Object = Nothing, Optional Arg27 As Object = Nothing, Optional Arg28 As Object = Nothing, Optional Arg29 As Object = Nothing, Optional Arg30 As Object = Nothing) As Range
        ReadOnly Property Dialogs As Dialogs
        Sub [Goto](Optional Reference As Object = Nothing, Optional Scroll As Object = Nothing)
        Function InputBox(Prompt As String, Optional Title As Object = Nothing, Optional [Default] As Object = Nothing, Optional Left As Object = Nothing, Optional Top As Object = Nothing, Optional HelpFile As Object = Nothing, Optional HelpContextID As Object = Nothing, Optional Type As Object = Nothing) As <Dynamic> Object
        ''' <summary>
        ''' In Excel's interop assembly these events are declared on a separate AppEvents_Event
        ''' interface, which Application inherits along with _Application. Here they sit on
        ''' Application itself, so handlers attach to it directly.
        ''' </summary>
        Event WorkbookOpen As AppEvents_WorkbookOpenEventHandler
        Event WorkbookBeforeClose As AppEvents_WorkbookBeforeCloseEventHandler
        Event SheetSelectionChange As AppEvents_SheetSelectionChangeEventHandler
    End Interface

    <ComImport, Guid("2a193b7e-4c2f-4e1e-834f-97267f3a1241"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Dialogs
        Default ReadOnly Property Item(Index As XlBuiltInDialog) As Dialog
    End Interface

    <ComImport, Guid("b9f05c8f-e1c3-451d-8fab-004daef3707d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Dialog
        ''' <summary>
        ''' Excel's Dialog.Show takes thirty optional arguments, Arg1 to Arg30, that are passed to
        ''' the dialog. This stub declares only the first two.
        ''' </summary>
        Function Show(Optional Arg1 As Object = Nothing, Optional Arg2 As Object = Nothing) As Boolean
    End Interface

    <ComImport, Guid("b4cbb9ab-37f7-47d1-97f6-24c6a8d715bf"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Window
        ReadOnly Property Hwnd As Integer
    End Interface

    <ComImport, Guid("062358ce-63ea-428a-9b63-730713652092"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface WorksheetFunction
        ''' <summary>
        ''' Excel's Average and CountA each accept up to thirty arguments, Arg1 to Arg30, and
        ''' combine them all. Here each takes one, so a call that passes several ranges or values
        ''' does not compile against this stub.
        ''' </summary>
        Function Average(Arg1 As Object) As Double
        Function CountA(Arg1 As Object) As Double
    End Interface

    <ComImport, Guid("b05d8feb-4fe1-4f96-9349-0f52cba66711"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Workbooks
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As Workbook
    End Interface

    <ComImport, Guid("081bd67f-ab66-42cf-8ba0-cd86a86c407c"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface _Workbook
        ReadOnly Property Application As Application
        ReadOnly Property Name As String
        ReadOnly Property FullName As String
        ReadOnly Property Worksheets As Sheets
        ReadOnly Property Sheets As Sheets
        <Dynamic> ReadOnly Property ActiveSheet As <Dynamic> Object
        ReadOnly Property Names As Names
        ReadOnly Property CustomDocumentProperties As DocumentProperties
        ReadOnly Property CustomXMLParts As CustomXMLParts
        Sub Activate()
    End Interface

    <ComImport, Guid("670791f9-c23b-4c8b-a0d4-441e40eb2372"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Workbook
        Inherits _Workbook
        ''' <summary>
        ''' Excel's Workbook also raises BeforeSave, BeforeClose and AfterSave, and their handler
        ''' delegates are declared at the top of this file. This interface exposes only
        ''' SheetCalculate, so handlers for the other three cannot be attached through it.
        ''' </summary>
        Event SheetCalculate As WorkbookEvents_SheetCalculateEventHandler
    End Interface

    <ComImport, Guid("d3f7d101-cd91-4c3e-acba-aef14cc80d19"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Sheets
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        <Dynamic> Default ReadOnly Property Item(Index As Object) As <Dynamic> Object
        Function Add(Optional Before As Object = Nothing, Optional After As Object = Nothing, Optional Count As Object = Nothing, Optional Type As Object = Nothing) As <Dynamic> Object
    End Interface

    <ComImport, Guid("da55cc0a-ada8-4fa9-831f-3f7cc5bd8c3d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface _Worksheet
        ReadOnly Property Application As Application
        <Dynamic> ReadOnly Property Parent As <Dynamic> Object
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
        ReadOnly Property Shapes As Shapes
        ReadOnly Property CustomProperties As CustomProperties
        ReadOnly Property AutoFilter As AutoFilter
        Property DisplayRightToLeft As Boolean
        <Dynamic> ReadOnly Property Previous As <Dynamic> Object
        <Dynamic> ReadOnly Property [Next] As <Dynamic> Object
        Sub Activate()
        Sub Delete()
        Sub Move(Optional Before As Object = Nothing, Optional After As Object = Nothing)
        Function PivotTables(Optional Index As Object = Nothing) As <Dynamic> Object
        Function PivotTableWizard(Optional SourceType As Object = Nothing, Optional SourceData As Object = Nothing, Optional TableDestination As Object = Nothing, Optional TableName As Object = Nothing, Optional RowGrand As Object = Nothing, Optional ColumnGrand As Object = Nothing, Optional SaveData As Object = Nothing, Optional HasAutoFormat As Object = Nothing, Optional AutoPage As Object = Nothing, Optional Reserved As Object = Nothing, Optional BackgroundQuery As Object = Nothing, Optional OptimizeCache As Object = Nothing, Optional PageFieldOrder As Object = Nothing, Optional PageFieldWrapCount As Object = Nothing, Optional ReadData As Object = Nothing, Optional Connection As Object = Nothing) As PivotTable
        Function OLEObjects(Optional Index As Object = Nothing) As <Dynamic> Object
    End Interface

    <ComImport, Guid("3dede2b4-9496-45b4-a128-9f88d7c9eed1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Worksheet
        Inherits _Worksheet
        ''' <summary>
        ''' In Excel these events come from a separate DocEvents_Event interface, and a worksheet
        ''' raises many more of them, such as SelectionChange and Activate. Only Change and
        ''' Calculate are declared here.
        ''' </summary>
        Event Change As DocEvents_ChangeEventHandler
        Event Calculate As DocEvents_CalculateEventHandler
    End Interface

    <ComImport, Guid("17c2e48d-2ba9-412e-b072-2819c7dede91"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Range
        Inherits IEnumerable
        ReadOnly Property Application As Application
        ReadOnly Property Worksheet As Worksheet
        <Dynamic> ReadOnly Property Parent As <Dynamic> Object
        <Dynamic> Default Property _Default(RowIndex As Object, Optional ColumnIndex As Object = Nothing) As <Dynamic> Object
        <Dynamic> Property Item(RowIndex As Object, Optional ColumnIndex As Object = Nothing) As Object
        <Dynamic> Property Value2 As <Dynamic> Object
        <Dynamic> Property Value(Optional RangeValueDataType As Object = Nothing) As Object
        <Dynamic> ReadOnly Property Text As <Dynamic> Object
        <Dynamic> Property NumberFormat As <Dynamic> Object
        <Dynamic> Property NumberFormatLocal As <Dynamic> Object
        <Dynamic> Property FormulaR1C1 As <Dynamic> Object
        <Dynamic> ReadOnly Property HasFormula As <Dynamic> Object
        <Dynamic> Property Hidden As <Dynamic> Object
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
        ReadOnly Property PivotTable As PivotTable
        ReadOnly Property PivotField As PivotField
        ReadOnly Property Comment As Comment
        ReadOnly Property FormatConditions As FormatConditions
        ReadOnly Property Offset(Optional RowOffset As Object = Nothing, Optional ColumnOffset As Object = Nothing) As Range
        ReadOnly Property Resize(Optional RowSize As Object = Nothing, Optional ColumnSize As Object = Nothing) As Range
        ReadOnly Property Range(Cell1 As Object, Optional Cell2 As Object = Nothing) As Range
        ReadOnly Property Address(Optional RowAbsolute As Object = Nothing, Optional ColumnAbsolute As Object = Nothing, Optional ReferenceStyle As XlReferenceStyle = XlReferenceStyle.xlA1, Optional External As Object = Nothing, Optional RelativeTo As Object = Nothing) As String
        Function [Select]() As <Dynamic> Object
        Function Clear() As <Dynamic> Object
        Function ClearContents() As <Dynamic> Object
        Function Delete(Optional Shift As Object = Nothing) As <Dynamic> Object
        Function Insert(Optional Shift As Object = Nothing, Optional CopyOrigin As Object = Nothing) As <Dynamic> Object
        Function Find(What As Object, Optional After As Object = Nothing, Optional LookIn As Object = Nothing, Optional LookAt As Object = Nothing, Optional SearchOrder As Object = Nothing, Optional SearchDirection As XlSearchDirection = XlSearchDirection.xlNext, Optional MatchCase As Object = Nothing, Optional MatchByte As Object = Nothing, Optional SearchFormat As Object = Nothing) As Range
        Function SpecialCells(Type As XlCellType, Optional Value As Object = Nothing) As Range
        Function AutoFilter(Optional Field As Object = Nothing, Optional Criteria1 As Object = Nothing, Optional [Operator] As XlAutoFilterOperator = XlAutoFilterOperator.xlAnd, Optional Criteria2 As Object = Nothing, Optional VisibleDropDown As Object = Nothing) As <Dynamic> Object
        Function AddComment(Optional Text As Object = Nothing) As Comment
    End Interface

    <ComImport, Guid("2cfede79-c0b7-46ca-be12-425fa6c29c19"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Areas
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Integer) As Range
    End Interface

    <ComImport, Guid("006f3de0-f5ff-447e-996e-8aac46d4ab2f"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Comment
        ReadOnly Property Shape As Shape
        Function Text(Optional NewText As Object = Nothing, Optional Start As Object = Nothing, Optional Overwrite As Object = Nothing) As String
        Sub Delete()
    End Interface

    <ComImport, Guid("01b5d416-ed99-43de-9722-d4d448282417"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface TextFrame
        Function Characters(Optional Start As Object = Nothing, Optional Length As Object = Nothing) As Characters
    End Interface

    <ComImport, Guid("b75812b4-0b41-4392-ada0-c43f779adafb"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Characters
        Property Text As String
    End Interface

    <ComImport, Guid("2993c290-9d05-4152-a729-7f0ae038a544"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface FormatConditions
        ReadOnly Property Count As Integer
        Sub Delete()
    End Interface

    <ComImport, Guid("39fee9c0-c3df-4cde-8553-0f2081a7b4e1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface AutoFilter
        ReadOnly Property FilterMode As Boolean
        Sub ApplyFilter()
        Sub ShowAllData()
    End Interface

    <ComImport, Guid("7e55a22a-606b-462b-9674-bfb63e13023d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListObjects
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As ListObject
        Function Add(Optional SourceType As XlListObjectSourceType = XlListObjectSourceType.xlSrcRange, Optional Source As Object = Nothing, Optional LinkSource As Object = Nothing, Optional XlListObjectHasHeaders As XlYesNoGuess = XlYesNoGuess.xlGuess, Optional Destination As Object = Nothing) As ListObject
    End Interface

    <ComImport, Guid("eba14b1f-0b48-403a-aea9-cc67ffc77b44"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListObject
        Property Name As String
        <Dynamic> ReadOnly Property Parent As <Dynamic> Object
        ReadOnly Property Range As Range
        ReadOnly Property HeaderRowRange As Range
        ReadOnly Property DataBodyRange As Range
        ReadOnly Property TotalsRowRange As Range
        Property ShowTotals As Boolean
        ReadOnly Property ListColumns As ListColumns
        ReadOnly Property ListRows As ListRows
        ReadOnly Property AutoFilter As AutoFilter
        ReadOnly Property Sort As Sort
        Sub Delete()
    End Interface

    <ComImport, Guid("8bbc5763-7d3a-4349-b461-15d6b85c94c3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListColumns
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property _Default(Index As Object) As ListColumn
        ReadOnly Property Item(Index As Object) As ListColumn
        Function Add(Optional Position As Object = Nothing) As ListColumn
    End Interface

    <ComImport, Guid("ed16cb3b-92bb-4c20-9ba0-ba4d85123b93"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListColumn
        Property Name As String
        ReadOnly Property Index As Integer
        ReadOnly Property Range As Range
        ReadOnly Property DataBodyRange As Range
    End Interface

    <ComImport, Guid("2c337007-dda0-4e31-ad43-cfa019135dab"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListRows
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As ListRow
        Function Add(Optional Position As Object = Nothing, Optional AlwaysInsert As Object = Nothing) As ListRow
    End Interface

    <ComImport, Guid("e8478c7d-8707-4697-bf66-6e90fda0818e"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface ListRow
        ReadOnly Property Index As Integer
        ReadOnly Property Range As Range
        Sub Delete()
    End Interface

    <ComImport, Guid("23d026b4-dc43-4377-9460-a5fe223e4b4e"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Sort
        ReadOnly Property SortFields As SortFields
        Property Header As XlYesNoGuess
        Sub Apply()
    End Interface

    <ComImport, Guid("35428737-ad3e-48eb-9a89-2504bebfccaf"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface SortFields
        Function Add(Key As Range, Optional SortOn As Object = Nothing, Optional Order As Object = Nothing, Optional CustomOrder As Object = Nothing, Optional DataOption As Object = Nothing) As <Dynamic> Object
        Sub Clear()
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
        <Dynamic> ReadOnly Property RefersTo As <Dynamic> Object
        ReadOnly Property RefersToRange As Range
        Property Visible As Boolean
        Sub Delete()
    End Interface

    <ComImport, Guid("4e9bf2f7-8851-4d5e-ad66-1e84ea1d45f3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface CustomProperties
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Function Add(Name As String, Value As Object) As CustomProperty
    End Interface

    <ComImport, Guid("d00ca7f1-fe53-4e01-a615-190bc614fe76"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface CustomProperty
        Property Name As String
        <Dynamic> Property Value As <Dynamic> Object
        Sub Delete()
    End Interface

    <ComImport, Guid("4d903a59-40ff-474f-b3ff-875360db523f"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Shapes
        Inherits IEnumerable
        ReadOnly Property Count As Integer
        Default ReadOnly Property Item(Index As Object) As Shape
        Function AddPicture(Filename As String, LinkToFile As MsoTriState, SaveWithDocument As MsoTriState, Left As Single, Top As Single, Width As Single, Height As Single) As Shape
        Function AddShape(Type As MsoAutoShapeType, Left As Single, Top As Single, Width As Single, Height As Single) As Shape
        Function AddTextEffect(PresetTextEffect As MsoPresetTextEffect, Text As String, FontName As String, FontSize As Single, FontBold As MsoTriState, FontItalic As MsoTriState, Left As Single, Top As Single) As Shape
    End Interface

    <ComImport, Guid("7658aa7c-8c92-436d-b07f-23d66c1f2d20"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface Shape
        Property Name As String
        Property Left As Single
        Property Top As Single
        Property Width As Single
        Property Height As Single
        Property Visible As MsoTriState
        Property LockAspectRatio As MsoTriState
        <Dynamic> Property Placement As <Dynamic> Object
        ReadOnly Property TextFrame As TextFrame
        Sub Delete()
    End Interface

    <ComImport, Guid("59c82fec-ae37-486a-8b44-60d9271a7577"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface PivotTable
        Property Name As String
        ReadOnly Property TableRange1 As Range
        ReadOnly Property TableRange2 As Range
        ReadOnly Property RowFields(Optional Index As Object = Nothing) As PivotFields
        ReadOnly Property ColumnFields(Optional Index As Object = Nothing) As PivotFields
        ReadOnly Property DataFields(Optional Index As Object = Nothing) As PivotFields
        Function PivotFields(Optional Index As Object = Nothing) As <Dynamic> Object
        Function GetPivotData(Optional DataField As Object = Nothing, Optional Field1 As Object = Nothing, Optional Item1 As Object = Nothing, Optional Field2 As Object = Nothing, Optional Item2 As Object = Nothing, Optional Field3 As Object = Nothing, Optional Item3 As Object = Nothing, Optional Field4 As Object = Nothing, Optional Item4 As Object = Nothing, Optional Field5 As Object = Nothing, Optional Item5 As Object = Nothing, Optional Field6 As Object = Nothing, Optional Item6 As Object = Nothing, Optional Field7 As Object = Nothing, Optional Item7 As Object = Nothing, Optional Field8 As Object = Nothing, Optional Item8 As Object = Nothing, Optional Field9 As Object = Nothing, Optional Item9 As Object = Nothing, Optional Field10 As Object = Nothing, Optional Item10 As Object = Nothing, Optional Field11 As Object = Nothing, Optional Item11 As Object = Nothing, Optional Field12 As Object = Nothing, Optional Item12 As Object = Nothing, Optional Field13 As Object = Nothing, Optional Item13 As Object = Nothing, Optional Field14 As Object = Nothing, Optional Item14 As Object = Nothing) As Range
    End Interface

    <ComImport, Guid("2fbb6db5-abfa-4793-b8d1-cb9cbf5d0135"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface PivotFields
        Inherits IEnumerable
        ReadOnly Property Count As Integer
    End Interface

    <ComImport, Guid("da23530b-8020-4759-b7e2-6370b092c07e"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)>
    Public Interface PivotField
        Property Name As String
        Property Caption As String
        <Dynamic> Property Orientation As <Dynamic> Object
        Property [Function] As XlConsolidationFunction
        ReadOnly Property DataRange As Range
        ReadOnly Property LabelRange As Range
    End Interface
    Public Enum XlPivotFieldOrientation
        xlHidden = 0
        xlRowField = 1
        xlColumnField = 2
        xlPageField = 3
        xlDataField = 4
    End Enum

    Public Enum XlConsolidationFunction
        xlAverage = -4106
        xlCount = -4112
        xlCountNums = -4113
        xlMax = -4136
        xlMin = -4139
        xlSum = -4157
        xlUnknown = 1000
    End Enum

    Public Enum XlAutoFilterOperator
        xlAnd = 1
        xlOr = 2
    End Enum

    Public Enum XlBuiltInDialog
        ''' <summary>
        ''' Excel's XlBuiltInDialog lists hundreds of dialogs, but only Save As is declared here.
        ''' Any other dialog needs its number cast to this enum, and the stub gives that number no
        ''' name.
        ''' </summary>
        xlDialogSaveAs = 5
    End Enum

    Public Enum XlCVError
        xlErrDiv0 = 2007
        xlErrNA = 2042
        xlErrName = 2029
        xlErrNull = 2000
        xlErrNum = 2036
        xlErrRef = 2023
        xlErrValue = 2015
    End Enum

    ''' <summary>
    ''' Excel's XlCellType also names constants, blanks, comments, last cell and other kinds. Only
    ''' formulas and visible cells are declared here, so another kind needs its number cast to the
    ''' enum.
    ''' </summary>
    Public Enum XlCellType
        xlCellTypeFormulas = -4123
        xlCellTypeVisible = 12
    End Enum

    Public Enum XlCutCopyMode
        ''' <summary>
        ''' Excel's XlCutCopyMode has only xlCopy and xlCut. The xlNone member, with value 0, is an
        ''' addition of this stub for the state in which nothing is cut or copied, which Excel
        ''' reports as False.
        ''' </summary>
        xlNone = 0
        xlCut = 2
        xlCopy = 1
    End Enum

    Public Enum XlDeleteShiftDirection
        xlShiftToLeft = -4159
        xlShiftUp = -4162
    End Enum

    Public Enum XlFindLookIn
        xlFormulas = -4123
        xlValues = -4163
    End Enum

    Public Enum XlInsertFormatOrigin
        xlFormatFromLeftOrAbove = 0
        xlFormatFromRightOrBelow = 1
    End Enum

    Public Enum XlInsertShiftDirection
        xlShiftDown = -4121
        xlShiftToRight = -4161
    End Enum

    Public Enum XlListObjectSourceType
        ''' <summary>
        ''' Excel's XlListObjectSourceType also names external, XML, query and model sources. Only a
        ''' range source is declared here.
        ''' </summary>
        xlSrcRange = 1
    End Enum

    Public Enum XlLookAt
        xlPart = 2
        xlWhole = 1
    End Enum

    Public Enum XlPivotTableSourceType
        ''' <summary>
        ''' Excel's XlPivotTableSourceType also has external, consolidation, scenario and
        ''' pivot-table sources. Only the worksheet database source is declared here.
        ''' </summary>
        xlDatabase = 1
    End Enum

    Public Enum XlPlacement
        xlMoveAndSize = 1
        xlMove = 2
        xlFreeFloating = 3
    End Enum

    Public Enum XlSearchDirection
        xlNext = 1
        xlPrevious = 2
    End Enum

    Public Enum XlSearchOrder
        xlByRows = 1
        xlByColumns = 2
    End Enum

    Public Enum XlSortOn
        ''' <summary>
        ''' Excel's XlSortOn can also sort by cell colour, font colour or icon. Only sorting on
        ''' values is declared here.
        ''' </summary>
        xlSortOnValues = 0
    End Enum

    Public Enum XlSortOrder
        xlAscending = 1
        xlDescending = 2
    End Enum

    Public Enum XlSpecialCellsValue
        ''' <summary>
        ''' Excel's XlSpecialCellsValue also names numbers, text values and logical values, and
        ''' these can be combined with errors as flags. Only the errors flag is declared here.
        ''' </summary>
        xlErrors = 16
    End Enum

    Public Enum XlYesNoGuess
        xlGuess = 0
        xlYes = 1
        xlNo = 2
    End Enum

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
