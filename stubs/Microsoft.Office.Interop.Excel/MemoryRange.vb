' Stands in for an Excel range: one or more blocks of cells of an in-memory sheet. Like Excel's, a range reached
' through Rows or Columns counts, indexes and enumerates by row or by column; otherwise by cell.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryRange
        Implements Range

        Friend Enum Unit
            Cell
            Row
            Column
        End Enum

        Private ReadOnly _unit As Unit

        Public Sub New(sheet As MemoryWorksheet, block As CellBlock)
            Me.New(sheet, New List(Of CellBlock) From {block}, Unit.Cell)
        End Sub

        Public Sub New(sheet As MemoryWorksheet, blocks As IList(Of CellBlock))
            Me.New(sheet, blocks, Unit.Cell)
        End Sub

        Friend Sub New(sheet As MemoryWorksheet, blocks As IList(Of CellBlock), unit As Unit)
            Me.Sheet = sheet
            Me.Blocks = blocks
            _unit = unit
        End Sub

        Public ReadOnly Property Sheet As MemoryWorksheet
        Public ReadOnly Property Blocks As IList(Of CellBlock)

        Private ReadOnly Property First As CellBlock
            Get
                Return Blocks(0)
            End Get
        End Property

        Public ReadOnly Property Application As Application Implements Range.Application
            Get
                Return Sheet.Application
            End Get
        End Property

        Public ReadOnly Property Worksheet As Worksheet Implements Range.Worksheet
            Get
                Return Sheet
            End Get
        End Property

        ''' <summary>
        ''' By row and column from the top-left cell (1-based, may reach past the range); with one index, the n-th
        ''' row, column or cell (left to right, then down) by the range's unit.
        ''' </summary>
        Default Public Property _Default(RowIndex As Object, Optional ColumnIndex As Object = Nothing) As Object Implements Range._Default
            Get
                Return Item(RowIndex, ColumnIndex)
            End Get
            Set(value As Object)
                Item(RowIndex, ColumnIndex) = value
            End Set
        End Property

        ' Setting a cell (or row, column) reached this way sets its value.
        Public Property Item(RowIndex As Object, Optional ColumnIndex As Object = Nothing) As Object Implements Range.Item
            Get
                Dim b = First
                ' An omitted row index with a column index means the range's first row.
                Dim i = If(IsOmitted(RowIndex) AndAlso Not IsOmitted(ColumnIndex), 1, Convert.ToInt32(RowIndex))
                If Not IsOmitted(ColumnIndex) Then
                    Return Cell(b.Row + i - 1, b.Column + Convert.ToInt32(ColumnIndex) - 1)
                End If
                Select Case _unit
                    Case Unit.Row
                        Return New MemoryRange(Sheet, New List(Of CellBlock) From {New CellBlock(b.Row + i - 1, b.Column, 1, b.Columns)})
                    Case Unit.Column
                        Return New MemoryRange(Sheet, New List(Of CellBlock) From {New CellBlock(b.Row, b.Column + i - 1, b.Rows, 1)})
                    Case Else
                        Return Cell(b.Row + (i - 1) \ b.Columns, b.Column + (i - 1) Mod b.Columns)
                End Select
            End Get
            Set(value As Object)
                DirectCast(Item(RowIndex, ColumnIndex), MemoryRange).Value2 = value
            End Set
        End Property

        ''' <summary>An optional argument left out (Nothing, or Type.Missing as the add-ins pass it).</summary>
        Friend Shared Function IsOmitted(value As Object) As Boolean
            Return value Is Nothing OrElse TypeOf value Is System.Reflection.Missing
        End Function

        Private Function Cell(row As Integer, column As Integer) As MemoryRange
            Return New MemoryRange(Sheet, New CellBlock(row, column, 1, 1))
        End Function

        ''' <summary>
        ''' One cell's value; for more cells a 1-based two-dimensional array of the first block. Setting an array
        ''' fills the block from it, setting one value fills every cell.
        ''' </summary>
        Public Property Value2 As Object Implements Range.Value2
            Get
                Dim b = First
                If b.Rows = 1 AndAlso b.Columns = 1 Then Return Sheet.GetValue(b.Row, b.Column)
                Dim values = Array.CreateInstance(GetType(Object), New Integer() {b.Rows, b.Columns}, New Integer() {1, 1})
                For r = 1 To b.Rows
                    For c = 1 To b.Columns
                        values.SetValue(Sheet.GetValue(b.Row + r - 1, b.Column + c - 1), r, c)
                    Next
                Next
                Return values
            End Get
            Set(value As Object)
                Dim values = TryCast(value, Array)
                For Each b In Blocks
                    For r = 0 To b.Rows - 1
                        For c = 0 To b.Columns - 1
                            If values IsNot Nothing AndAlso values.Rank = 2 Then
                                Sheet.SetValue(b.Row + r, b.Column + c, values.GetValue(values.GetLowerBound(0) + r, values.GetLowerBound(1) + c))
                            Else
                                Sheet.SetValue(b.Row + r, b.Column + c, value)
                            End If
                        Next
                    Next
                Next
                Sheet.OnChange(Me)
            End Set
        End Property

        ' The interface's Value takes an optional data type; the add-ins read it without one, also through late
        ' binding, which finds this plain property on the range.
        Public Property Value As Object
            Get
                Return Value2
            End Get
            Set(newValue As Object)
                Value2 = newValue
            End Set
        End Property

        Private Property ValueOfType(Optional RangeValueDataType As Object = Nothing) As Object Implements Range.Value
            Get
                Return Value2
            End Get
            Set(newValue As Object)
                Value2 = newValue
            End Set
        End Property

        Public ReadOnly Property Text As Object Implements Range.Text
            Get
                Dim v = Sheet.GetValue(First.Row, First.Column)
                Return If(v Is Nothing, "", Convert.ToString(v, Globalization.CultureInfo.CurrentCulture))
            End Get
        End Property

        Public Property NumberFormat As Object Implements Range.NumberFormat
            Get
                Return Sheet.GetFormat(First.Row, First.Column)
            End Get
            Set(value As Object)
                ForEachCell(Sub(r, c) Sheet.SetFormat(r, c, value))
            End Set
        End Property

        Public Property ID As String Implements Range.ID
            Get
                Return Sheet.GetId(First.Row, First.Column)
            End Get
            Set(value As String)
                ForEachCell(Sub(r, c) Sheet.SetId(r, c, value))
            End Set
        End Property

        Private Sub ForEachCell(action As Action(Of Integer, Integer))
            For Each b In Blocks
                For r = b.Row To b.LastRow
                    For c = b.Column To b.LastColumn
                        action(r, c)
                    Next
                Next
            Next
        End Sub

        Public ReadOnly Property Row As Integer Implements Range.Row
            Get
                Return First.Row
            End Get
        End Property

        Public ReadOnly Property Column As Integer Implements Range.Column
            Get
                Return First.Column
            End Get
        End Property

        ''' <summary>Cells, rows or columns of the first block (cells of all blocks), by the range's unit.</summary>
        Public ReadOnly Property Count As Integer Implements Range.Count
            Get
                Select Case _unit
                    Case Unit.Row
                        Return First.Rows
                    Case Unit.Column
                        Return First.Columns
                    Case Else
                        Return Blocks.Sum(Function(b) b.Rows * b.Columns)
                End Select
            End Get
        End Property

        Public ReadOnly Property Cells As Range Implements Range.Cells
            Get
                Return New MemoryRange(Sheet, Blocks, Unit.Cell)
            End Get
        End Property

        Public ReadOnly Property Rows As Range Implements Range.Rows
            Get
                Return New MemoryRange(Sheet, Blocks, Unit.Row)
            End Get
        End Property

        Public ReadOnly Property Columns As Range Implements Range.Columns
            Get
                Return New MemoryRange(Sheet, Blocks, Unit.Column)
            End Get
        End Property

        Public ReadOnly Property EntireRow As Range Implements Range.EntireRow
            Get
                Return New MemoryRange(Sheet, Blocks.Select(Function(b) New CellBlock(b.Row, 1, b.Rows, CellBlock.MaxColumns)).ToList(), Unit.Row)
            End Get
        End Property

        Public ReadOnly Property EntireColumn As Range Implements Range.EntireColumn
            Get
                Return New MemoryRange(Sheet, Blocks.Select(Function(b) New CellBlock(1, b.Column, CellBlock.MaxRows, b.Columns)).ToList(), Unit.Column)
            End Get
        End Property

        Public ReadOnly Property Areas As Areas Implements Range.Areas
            Get
                Return New MemoryAreas(Blocks.Select(Function(b) New MemoryRange(Sheet, b)).ToList())
            End Get
        End Property

        ''' <summary>The table holding the range's top-left cell, or Nothing.</summary>
        Public ReadOnly Property ListObject As ListObject Implements Range.ListObject
            Get
                Return Sheet.FindListObject(First.Row, First.Column)
            End Get
        End Property

        Public ReadOnly Property Offset(Optional RowOffset As Object = Nothing, Optional ColumnOffset As Object = Nothing) As Range Implements Range.Offset
            Get
                Dim dr = If(IsOmitted(RowOffset), 0, Convert.ToInt32(RowOffset)), dc = If(IsOmitted(ColumnOffset), 0, Convert.ToInt32(ColumnOffset))
                Return New MemoryRange(Sheet, Blocks.Select(Function(b) New CellBlock(b.Row + dr, b.Column + dc, b.Rows, b.Columns)).ToList(), _unit)
            End Get
        End Property

        Public ReadOnly Property Resize(Optional RowSize As Object = Nothing, Optional ColumnSize As Object = Nothing) As Range Implements Range.Resize
            Get
                Dim b = First
                Dim rows = If(IsOmitted(RowSize), b.Rows, Convert.ToInt32(RowSize)), columns = If(IsOmitted(ColumnSize), b.Columns, Convert.ToInt32(ColumnSize))
                Return New MemoryRange(Sheet, New CellBlock(b.Row, b.Column, rows, columns))
            End Get
        End Property

        ''' <summary>"$A$1:$B$3" (blocks joined by commas); R1C1 style on request; External adds "[Book]Sheet!".</summary>
        ''' <summary>The absolute A1 address, as the add-ins read it without arguments, also through late binding.</summary>
        Public ReadOnly Property Address As String
            Get
                Return AddressIn()
            End Get
        End Property

        Private ReadOnly Property AddressIn(Optional RowAbsolute As Object = Nothing, Optional ColumnAbsolute As Object = Nothing, Optional ReferenceStyle As XlReferenceStyle = XlReferenceStyle.xlA1, Optional External As Object = Nothing, Optional RelativeTo As Object = Nothing) As String Implements Range.Address
            Get
                Dim rowAbs = IsOmitted(RowAbsolute) OrElse Convert.ToBoolean(RowAbsolute)
                Dim colAbs = IsOmitted(ColumnAbsolute) OrElse Convert.ToBoolean(ColumnAbsolute)
                Dim text = String.Join(",", Blocks.Select(Function(b) If(ReferenceStyle = XlReferenceStyle.xlR1C1, b.ToR1C1(), b.ToA1(rowAbs, colAbs))))
                If Not IsOmitted(External) AndAlso Convert.ToBoolean(External) Then
                    text = "[" & DirectCast(Sheet.Parent, Workbook).Name & "]" & Sheet.Name & "!" & text
                End If
                Return text
            End Get
        End Property

        Public Function GetEnumerator() As IEnumerator Implements IEnumerable.GetEnumerator
            Dim items As New List(Of Object)
            For i = 1 To Count
                If _unit = Unit.Cell AndAlso Blocks.Count > 1 Then Exit For
                items.Add(Item(i))
            Next
            If _unit = Unit.Cell AndAlso Blocks.Count > 1 Then
                For Each b In Blocks
                    For r = b.Row To b.LastRow
                        For c = b.Column To b.LastColumn
                            items.Add(Cell(r, c))
                        Next
                    Next
                Next
            End If
            Return items.GetEnumerator()
        End Function
    End Class

    Public Class MemoryAreas
        Inherits List(Of Range)
        Implements Areas

        Public Sub New(ranges As IEnumerable(Of Range))
            MyBase.New(ranges)
        End Sub

        Public ReadOnly Property Count1 As Integer Implements Areas.Count
            Get
                Return Count
            End Get
        End Property

        Default Public ReadOnly Property Item1(Index As Integer) As Range Implements Areas.Item
            Get
                Return MyBase.Item(Index - 1)
            End Get
        End Property

        Public Function GetEnumerator1() As IEnumerator Implements IEnumerable.GetEnumerator
            Return GetEnumerator()
        End Function
    End Class

End Namespace
