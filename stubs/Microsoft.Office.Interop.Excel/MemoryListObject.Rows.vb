' Stands in for what an Excel table does beyond its ranges: adding rows and columns, sorting its rows by
' columns, its filter, and following cells inserted or deleted around it.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Globalization
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryListObject

        Private ReadOnly _sortKeys As New List(Of Tuple(Of Integer, XlSortOrder))

        Public ReadOnly Property ListRows As ListRows Implements ListObject.ListRows
            Get
                Return New MemoryListRows(Me, _sheet)
            End Get
        End Property

        Public ReadOnly Property AutoFilter As AutoFilter Implements ListObject.AutoFilter
            Get
                Return New MemoryAutoFilter(Me)
            End Get
        End Property

        Public ReadOnly Property Sort As Sort Implements ListObject.Sort
            Get
                Return New MemorySort(Me)
            End Get
        End Property

        Friend ReadOnly Property Sheet As MemoryWorksheet
            Get
                Return _sheet
            End Get
        End Property

        Friend ReadOnly Property SortKeys As List(Of Tuple(Of Integer, XlSortOrder))
            Get
                Return _sortKeys
            End Get
        End Property

        ''' <summary>Adds a row at the end of the data (before the totals row), moving the totals row down.</summary>
        Friend Function AddRow() As Integer
            Dim newRow = Block.LastRow + If(ShowTotals, 0, 1)
            If ShowTotals Then _sheet.ShiftCells(Block.LastRow, Block.LastRow, Block.Column, Block.LastColumn, 1, 0)
            Block = New CellBlock(Block.Row, Block.Column, Block.Rows + 1, Block.Columns)
            Return newRow - Block.Row
        End Function

        Friend Sub DeleteRow(index As Integer)
            Dim row = Block.Row + index
            _sheet.ClearCells(New CellBlock(row, Block.Column, 1, Block.Columns), True, True)
            _sheet.ShiftCells(row + 1, Block.LastRow, Block.Column, Block.LastColumn, -1, 0)
            Block = New CellBlock(Block.Row, Block.Column, Block.Rows - 1, Block.Columns)
        End Sub

        Friend Function AddColumn() As Integer
            Block = New CellBlock(Block.Row, Block.Column, Block.Rows, Block.Columns + 1)
            _sheet.SetValue(Block.Row, Block.LastColumn, "Column" & Block.Columns.ToString(CultureInfo.InvariantCulture))
            Return Block.Columns
        End Function

        ''' <summary>Sorts the data rows by the kept keys (sheet columns), as Excel's Sort.Apply does.</summary>
        Friend Sub ApplySort()
            Dim body = TryCast(DataBodyRange, MemoryRange)
            If body Is Nothing OrElse _sortKeys.Count = 0 Then Return
            Dim b = body.Blocks(0)
            Dim rows = Enumerable.Range(b.Row, b.Rows).Select(Function(r) Enumerable.Range(b.Column, b.Columns).Select(Function(c) Tuple.Create(_sheet.GetValue(r, c), _sheet.GetFormat(r, c), _sheet.GetId(r, c))).ToArray()).ToList()
            Dim ordered As IOrderedEnumerable(Of Tuple(Of Object, Object, String)()) = Nothing
            For Each key In _sortKeys
                Dim index = key.Item1 - b.Column
                Dim selector As Func(Of Tuple(Of Object, Object, String)(), Object) = Function(row) row(index).Item1
                If ordered Is Nothing Then
                    ' Descending order here reverses the whole ranking, so empty cells come first,
                    ' unlike Excel, which keeps blank cells last in both orders.
                    ordered = If(key.Item2 = XlSortOrder.xlDescending, rows.OrderByDescending(selector, CellComparer.Instance), rows.OrderBy(selector, CellComparer.Instance))
                Else
                    ordered = If(key.Item2 = XlSortOrder.xlDescending, ordered.ThenByDescending(selector, CellComparer.Instance), ordered.ThenBy(selector, CellComparer.Instance))
                End If
            Next
            Dim sorted = ordered.ToList()
            For i = 0 To sorted.Count - 1
                For c = 0 To b.Columns - 1
                    _sheet.SetValue(b.Row + i, b.Column + c, sorted(i)(c).Item1)
                    _sheet.SetFormat(b.Row + i, b.Column + c, sorted(i)(c).Item2)
                    _sheet.SetId(b.Row + i, b.Column + c, sorted(i)(c).Item3)
                Next
            Next
        End Sub

        ''' <summary>Follows cells moved on the sheet: a table wholly inside the moved cells moves with them.</summary>
        Friend Sub Shift(firstRow As Integer, lastRow As Integer, firstColumn As Integer, lastColumn As Integer, rowShift As Integer, columnShift As Integer)
            If Block.Row >= firstRow AndAlso Block.LastRow <= lastRow AndAlso Block.Column >= firstColumn AndAlso Block.LastColumn <= lastColumn Then
                Block = New CellBlock(Block.Row + rowShift, Block.Column + columnShift, Block.Rows, Block.Columns)
            End If
        End Sub
    End Class

    ''' <summary>Orders cell values as Excel sorts them: numbers, then text, then logical values, empty cells last.</summary>
    Friend NotInheritable Class CellComparer
        Implements IComparer(Of Object)

        Public Shared ReadOnly Instance As New CellComparer()

        Private Shared Function Rank(value As Object) As Integer
            If value Is Nothing Then Return 3
            If TypeOf value Is Boolean Then Return 2
            If TypeOf value Is String Then Return 1
            Return 0
        End Function

        Public Function Compare(x As Object, y As Object) As Integer Implements IComparer(Of Object).Compare
            Dim rx = Rank(x), ry = Rank(y)
            If rx <> ry Then Return rx.CompareTo(ry)
            Select Case rx
                Case 0
                    Return Convert.ToDouble(x, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(y, CultureInfo.InvariantCulture))
                Case 1
                    Return String.Compare(CStr(x), CStr(y), StringComparison.CurrentCultureIgnoreCase)
                Case 2
                    Return CBool(x).CompareTo(CBool(y))
                Case Else
                    Return 0
            End Select
        End Function
    End Class

    Partial Public Class MemoryListObjects

        ''' <summary>Makes a table over the range (its first row naming the columns).</summary>
        Public Function Add(Optional SourceType As XlListObjectSourceType = XlListObjectSourceType.xlSrcRange, Optional Source As Object = Nothing, Optional LinkSource As Object = Nothing, Optional XlListObjectHasHeaders As XlYesNoGuess = XlYesNoGuess.xlGuess, Optional Destination As Object = Nothing) As ListObject Implements ListObjects.Add
            Dim range = DirectCast(Source, MemoryRange)
            ' The headers argument and SourceType are ignored and the first row always becomes the
            ' header, unlike Excel, which with xlNo adds a header row of its own.
            Dim table As New MemoryListObject(range.Sheet, "Table" & (Count + 1).ToString(CultureInfo.InvariantCulture), range.Blocks(0), False)
            MyBase.Add(table)
            Return table
        End Function
    End Class

    Partial Public Class MemoryListColumns

        Private _table As MemoryListObject

        Friend Sub SetTable(table As MemoryListObject)
            _table = table
        End Sub

        ''' <summary>Adds a column at the table's right edge.</summary>
        Public Function Add(Optional Position As Object = Nothing) As ListColumn Implements ListColumns.Add
            ' Position is ignored and the column always goes at the right edge, whereas Excel
            ' inserts it at the given position.
            Dim index = _table.AddColumn()
            Return New MemoryListColumn(_table, _table.Sheet, index)
        End Function
    End Class

    Public Class MemoryListRows
        Implements ListRows

        Private ReadOnly _table As MemoryListObject
        Private ReadOnly _sheet As MemoryWorksheet

        Friend Sub New(table As MemoryListObject, sheet As MemoryWorksheet)
            _table = table
            _sheet = sheet
        End Sub

        Public ReadOnly Property Count As Integer Implements ListRows.Count
            Get
                Dim body = TryCast(_table.DataBodyRange, MemoryRange)
                Return If(body Is Nothing, 0, body.Blocks(0).Rows)
            End Get
        End Property

        Default Public ReadOnly Property Item(Index As Object) As ListRow Implements ListRows.Item
            Get
                Dim i = Convert.ToInt32(Index)
                If i < 1 OrElse i > Count Then Throw New ArgumentOutOfRangeException(NameOf(Index))
                Return New MemoryListRow(_table, _sheet, i)
            End Get
        End Property

        ''' <summary>
        ''' Position and AlwaysInsert are ignored and the row always goes at the end of the data,
        ''' whereas Excel inserts it at the given position.
        ''' </summary>
        Public Function Add(Optional Position As Object = Nothing, Optional AlwaysInsert As Object = Nothing) As ListRow Implements ListRows.Add
            Dim index = _table.AddRow()
            Return New MemoryListRow(_table, _sheet, index)
        End Function

        Public Function GetEnumerator() As IEnumerator Implements IEnumerable.GetEnumerator
            Return Enumerable.Range(1, Count).Select(Function(i) CObj(New MemoryListRow(_table, _sheet, i))).ToList().GetEnumerator()
        End Function
    End Class

    Public Class MemoryListRow
        Implements ListRow

        Private ReadOnly _table As MemoryListObject
        Private ReadOnly _sheet As MemoryWorksheet

        Friend Sub New(table As MemoryListObject, sheet As MemoryWorksheet, index As Integer)
            _table = table
            _sheet = sheet
            Me.Index = index
        End Sub

        ''' <summary>The row's number among the data rows (1 is the row below the header).</summary>
        Public ReadOnly Property Index As Integer Implements ListRow.Index

        Public ReadOnly Property Range As Range Implements ListRow.Range
            Get
                Return New MemoryRange(_sheet, New CellBlock(_table.Block.Row + Index, _table.Block.Column, 1, _table.Block.Columns))
            End Get
        End Property

        ' Takes the row out of the table, moving the rows below it up.
        Public Sub Delete() Implements ListRow.Delete
            _table.DeleteRow(Index)
        End Sub
    End Class

    ''' <summary>A table's filter: applying it again keeps the rows shown as they are (no criteria are kept); ShowAllData shows every row.</summary>
    Public Class MemoryAutoFilter
        Implements AutoFilter

        Private ReadOnly _table As MemoryListObject

        Friend Sub New(table As MemoryListObject)
            _table = table
        End Sub

        Public ReadOnly Property FilterMode As Boolean Implements AutoFilter.FilterMode
            Get
                Dim b = _table.Block
                ' Any hidden row in the table counts, even one hidden by hand, whereas Excel
                ' reports filter mode only when filter criteria hide rows.
                Return Enumerable.Range(b.Row, b.Rows).Any(Function(r) _table.Sheet.IsRowHidden(r))
            End Get
        End Property

        Public Sub ApplyFilter() Implements AutoFilter.ApplyFilter
        End Sub

        Public Sub ShowAllData() Implements AutoFilter.ShowAllData
            Dim b = _table.Block
            For r = b.Row To b.LastRow
                _table.Sheet.SetRowHidden(r, False)
            Next
        End Sub
    End Class

    Public Class MemorySort
        Implements Sort

        Private ReadOnly _table As MemoryListObject

        Friend Sub New(table As MemoryListObject)
            _table = table
        End Sub

        Public ReadOnly Property SortFields As SortFields Implements Sort.SortFields
            Get
                Return New MemorySortFields(_table)
            End Get
        End Property

        Public Property Header As XlYesNoGuess = XlYesNoGuess.xlYes Implements Sort.Header

        Public Sub Apply() Implements Sort.Apply
            _table.ApplySort()
        End Sub
    End Class

    Public Class MemorySortFields
        Implements SortFields

        Private ReadOnly _table As MemoryListObject

        Friend Sub New(table As MemoryListObject)
            _table = table
        End Sub

        ''' <summary>Sorts by the key's column, ascending unless the order says otherwise.</summary>
        Public Function Add(Key As Range, Optional SortOn As Object = Nothing, Optional Order As Object = Nothing, Optional CustomOrder As Object = Nothing, Optional DataOption As Object = Nothing) As Object Implements SortFields.Add
            ' SortOn, CustomOrder and DataOption are ignored, and the key is returned rather than
            ' a SortField object as Excel returns.
            Dim descending = Order IsNot Nothing AndAlso Not TypeOf Order Is System.Reflection.Missing AndAlso Convert.ToInt32(Order) = XlSortOrder.xlDescending
            _table.SortKeys.Add(Tuple.Create(Key.Column, If(descending, XlSortOrder.xlDescending, XlSortOrder.xlAscending)))
            Return Key
        End Function

        Public Sub Clear() Implements SortFields.Clear
            _table.SortKeys.Clear()
        End Sub
    End Class

End Namespace
