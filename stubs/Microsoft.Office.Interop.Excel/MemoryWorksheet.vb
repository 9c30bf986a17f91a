' Stands in for an Excel worksheet: cell values, number formats and cell ids kept in memory, its tables (list
' objects) and sheet-level names.
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryWorksheet
        Implements Worksheet

        Private ReadOnly _workbook As MemoryWorkbook
        Private ReadOnly _values As New Dictionary(Of Long, Object)()
        Private ReadOnly _formats As New Dictionary(Of Long, Object)()
        Private ReadOnly _ids As New Dictionary(Of Long, String)()
        Private ReadOnly _listObjects As New MemoryListObjects()
        Private ReadOnly _names As MemoryNames

        Public Sub New(workbook As MemoryWorkbook, name As String)
            _workbook = workbook
            Me.Name = name
            _names = New MemoryNames(workbook)
        End Sub

        Public ReadOnly Property Application As Application Implements Worksheet.Application
            Get
                Return _workbook.Application
            End Get
        End Property

        Public ReadOnly Property Parent As Object Implements Worksheet.Parent
            Get
                Return _workbook
            End Get
        End Property

        Public Property Name As String Implements Worksheet.Name

        Public ReadOnly Property Index As Integer Implements Worksheet.Index
            Get
                Return _workbook.IndexOf(Me)
            End Get
        End Property

        Public Property Visible As XlSheetVisibility = XlSheetVisibility.xlSheetVisible Implements Worksheet.Visible

        Public ReadOnly Property Cells As Range Implements Worksheet.Cells
            Get
                Return New MemoryRange(Me, New CellBlock(1, 1, CellBlock.MaxRows, CellBlock.MaxColumns))
            End Get
        End Property

        Public ReadOnly Property Rows As Range Implements Worksheet.Rows
            Get
                Return DirectCast(Cells, MemoryRange).Rows
            End Get
        End Property

        Public ReadOnly Property Columns As Range Implements Worksheet.Columns
            Get
                Return DirectCast(Cells, MemoryRange).Columns
            End Get
        End Property

        ''' <summary>The smallest block holding every non-empty cell (A1 on an empty sheet).</summary>
        Public ReadOnly Property UsedRange As Range Implements Worksheet.UsedRange
            Get
                ' Only cells holding values count here, whereas Excel's used range also takes in
                ' cells that carry only formatting.
                Dim used = _values.Where(Function(p) p.Value IsNot Nothing).Select(Function(p) p.Key).ToList()
                If used.Count = 0 Then Return New MemoryRange(Me, New CellBlock(1, 1, 1, 1))
                Dim r1 = used.Min(Function(k) RowOf(k)), r2 = used.Max(Function(k) RowOf(k))
                Dim c1 = used.Min(Function(k) ColumnOf(k)), c2 = used.Max(Function(k) ColumnOf(k))
                Return New MemoryRange(Me, New CellBlock(r1, c1, r2 - r1 + 1, c2 - c1 + 1))
            End Get
        End Property

        ''' <summary>
        ''' A range by reference ("B2", "B2:D9", "A1,C3", a sheet or workbook name) or by its two corner ranges.
        ''' </summary>
        Public ReadOnly Property Range(Cell1 As Object, Optional Cell2 As Object = Nothing) As Range Implements Worksheet.Range
            Get
                If Not MemoryRange.IsOmitted(Cell2) Then
                    Dim a = DirectCast(ToRange(Cell1), MemoryRange).Blocks(0), b = DirectCast(ToRange(Cell2), MemoryRange).Blocks(0)
                    Dim r1 = Math.Min(a.Row, b.Row), c1 = Math.Min(a.Column, b.Column)
                    Dim r2 = Math.Max(a.LastRow, b.LastRow), c2 = Math.Max(a.LastColumn, b.LastColumn)
                    Return New MemoryRange(Me, New CellBlock(r1, c1, r2 - r1 + 1, c2 - c1 + 1))
                End If
                Return ToRange(Cell1)
            End Get
        End Property

        Private Function ToRange(cell As Object) As Range
            Dim asRange = TryCast(cell, MemoryRange)
            If asRange IsNot Nothing Then Return asRange
            Dim reference = CStr(cell)
            Dim blocks = reference.Split(","c).Select(Function(p) CellBlock.Parse(p)).ToList()
            If blocks.All(Function(b) b IsNot Nothing) Then Return New MemoryRange(Me, blocks)
            Dim named = _names.Find(reference)
            If named Is Nothing Then named = DirectCast(_workbook.Names, MemoryNames).Find(reference)
            If named IsNot Nothing Then Return named.RefersToRange
            Throw New ArgumentException("No cells are known as '" & reference & "'.")
        End Function

        Public ReadOnly Property ListObjects As ListObjects Implements Worksheet.ListObjects
            Get
                Return _listObjects
            End Get
        End Property

        Public ReadOnly Property Names As Names Implements Worksheet.Names
            Get
                Return _names
            End Get
        End Property

        Public Sub Activate() Implements Worksheet.Activate
            _workbook.ActiveSheet = Me
            _workbook.Activate()
        End Sub

        ''' <summary>Adds a table over the block; its first row holds the column names.</summary>
        Public Function AddListObject(name As String, reference As String, Optional showTotals As Boolean = False) As MemoryListObject
            Dim table As New MemoryListObject(Me, name, CellBlock.Parse(reference), showTotals)
            _listObjects.Insert(_listObjects.Count, table)
            Return table
        End Function

        Friend Sub RemoveListObject(table As MemoryListObject)
            _listObjects.Remove(table)
        End Sub

        Friend Function FindListObject(row As Integer, column As Integer) As MemoryListObject
            Return _listObjects.OfType(Of MemoryListObject)().FirstOrDefault(Function(t) t.Block.Intersect(New CellBlock(row, column, 1, 1)) IsNot Nothing)
        End Function

        Friend Function GetValue(row As Integer, column As Integer) As Object
            Dim value As Object = Nothing
            _values.TryGetValue(Key(row, column), value)
            Return value
        End Function

        Friend Sub SetValue(row As Integer, column As Integer, value As Object)
            If value Is Nothing OrElse (TypeOf value Is String AndAlso CStr(value).Length = 0) Then
                _values.Remove(Key(row, column))
            Else
                _values(Key(row, column)) = value
            End If
        End Sub

        Friend Function GetFormat(row As Integer, column As Integer) As Object
            Dim format As Object = Nothing
            Return If(_formats.TryGetValue(Key(row, column), format), format, "General")
        End Function

        Friend Sub SetFormat(row As Integer, column As Integer, format As Object)
            _formats(Key(row, column)) = format
        End Sub

        Friend Function GetId(row As Integer, column As Integer) As String
            Dim id As String = Nothing
            Return If(_ids.TryGetValue(Key(row, column), id), id, "")
        End Function

        Friend Sub SetId(row As Integer, column As Integer, id As String)
            _ids(Key(row, column)) = id
        End Sub

        Private Shared Function Key(row As Integer, column As Integer) As Long
            Return (CLng(row) << 16) Or column
        End Function

        Private Shared Function RowOf(key As Long) As Integer
            Return CInt(key >> 16)
        End Function

        Private Shared Function ColumnOf(key As Long) As Integer
            Return CInt(key And &HFFFFL)
        End Function
    End Class

End Namespace
