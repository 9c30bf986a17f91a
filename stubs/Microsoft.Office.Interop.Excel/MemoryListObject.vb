' Stands in for an Excel table (list object) of an in-memory sheet: a header row naming the columns, the data
' rows and, when shown, a totals row.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryListObject
        Implements ListObject

        Private ReadOnly _sheet As MemoryWorksheet
        Private _showTotals As Boolean

        Public Sub New(sheet As MemoryWorksheet, name As String, block As CellBlock, showTotals As Boolean)
            _sheet = sheet
            Me.Name = name
            Me.Block = block
            _showTotals = showTotals
        End Sub

        ''' <summary>The cells of the whole table, header and totals rows included.</summary>
        Public Property Block As CellBlock

        Public Property Name As String Implements ListObject.Name

        Public ReadOnly Property Parent As Object Implements ListObject.Parent
            Get
                Return _sheet
            End Get
        End Property

        Public ReadOnly Property Range As Range Implements ListObject.Range
            Get
                Return New MemoryRange(_sheet, Block)
            End Get
        End Property

        Public ReadOnly Property HeaderRowRange As Range Implements ListObject.HeaderRowRange
            Get
                Return New MemoryRange(_sheet, New CellBlock(Block.Row, Block.Column, 1, Block.Columns))
            End Get
        End Property

        ''' <summary>The rows between the header and the totals row; Nothing when the table has none.</summary>
        Public ReadOnly Property DataBodyRange As Range Implements ListObject.DataBodyRange
            Get
                Dim rows = Block.Rows - 1 - If(_showTotals, 1, 0)
                If rows < 1 Then Return Nothing
                Return New MemoryRange(_sheet, New CellBlock(Block.Row + 1, Block.Column, rows, Block.Columns))
            End Get
        End Property

        Public ReadOnly Property TotalsRowRange As Range Implements ListObject.TotalsRowRange
            Get
                If Not _showTotals Then Return Nothing
                Return New MemoryRange(_sheet, New CellBlock(Block.LastRow, Block.Column, 1, Block.Columns))
            End Get
        End Property

        ''' <summary>Showing the totals adds a row below the table; hiding it takes that row away.</summary>
        Public Property ShowTotals As Boolean Implements ListObject.ShowTotals
            Get
                Return _showTotals
            End Get
            Set(value As Boolean)
                If value = _showTotals Then Return
                ' Only the table's extent changes here and no cell is written, whereas Excel fills
                ' the new totals row with a label.
                Block = New CellBlock(Block.Row, Block.Column, Block.Rows + If(value, 1, -1), Block.Columns)
                _showTotals = value
            End Set
        End Property

        Public ReadOnly Property ListColumns As ListColumns Implements ListObject.ListColumns
            Get
                Dim columns As New MemoryListColumns(Enumerable.Range(1, Block.Columns).Select(Function(i) New MemoryListColumn(Me, _sheet, i)))
                columns.SetTable(Me)
                Return columns
            End Get
        End Property

        Public Sub Delete() Implements ListObject.Delete
            ' Only the table is dropped from the sheet and its cells keep their values, unlike
            ' Excel, where Delete also clears the table's cells.
            _sheet.RemoveListObject(Me)
        End Sub
    End Class

    Partial Public Class MemoryListObjects
        Inherits List(Of ListObject)
        Implements ListObjects

        Public ReadOnly Property Count1 As Integer Implements ListObjects.Count
            Get
                Return Count
            End Get
        End Property

        Default Public ReadOnly Property Item1(Index As Object) As ListObject Implements ListObjects.Item
            Get
                ' A name that matches no table gives Nothing in this stub, unlike Excel, which
                ' raises an error.
                If TypeOf Index Is String Then Return Me.FirstOrDefault(Function(t) String.Equals(t.Name, CStr(Index), StringComparison.OrdinalIgnoreCase))
                Return MyBase.Item(Convert.ToInt32(Index) - 1)
            End Get
        End Property

        Public Function GetEnumerator1() As IEnumerator Implements IEnumerable.GetEnumerator
            Return GetEnumerator()
        End Function
    End Class

    Public Class MemoryListColumn
        Implements ListColumn

        Private ReadOnly _table As MemoryListObject
        Private ReadOnly _sheet As MemoryWorksheet

        Public Sub New(table As MemoryListObject, sheet As MemoryWorksheet, index As Integer)
            _table = table
            _sheet = sheet
            Me.Index = index
        End Sub

        ''' <summary>The column's header cell.</summary>
        Public Property Name As String Implements ListColumn.Name
            Get
                Return Convert.ToString(_sheet.GetValue(_table.Block.Row, _table.Block.Column + Index - 1))
            End Get
            Set(value As String)
                _sheet.SetValue(_table.Block.Row, _table.Block.Column + Index - 1, value)
            End Set
        End Property

        Public ReadOnly Property Index As Integer Implements ListColumn.Index

        Public ReadOnly Property Range As Range Implements ListColumn.Range
            Get
                Return New MemoryRange(_sheet, New CellBlock(_table.Block.Row, _table.Block.Column + Index - 1, _table.Block.Rows, 1))
            End Get
        End Property

        Public ReadOnly Property DataBodyRange As Range Implements ListColumn.DataBodyRange
            Get
                Dim body = TryCast(_table.DataBodyRange, MemoryRange)
                If body Is Nothing Then Return Nothing
                Return New MemoryRange(_sheet, New CellBlock(body.Row, _table.Block.Column + Index - 1, body.Blocks(0).Rows, 1))
            End Get
        End Property
    End Class

    Partial Public Class MemoryListColumns
        Inherits List(Of ListColumn)
        Implements ListColumns

        Public Sub New(columns As IEnumerable(Of ListColumn))
            MyBase.New(columns)
        End Sub

        Public ReadOnly Property Count1 As Integer Implements ListColumns.Count
            Get
                Return Count
            End Get
        End Property

        Public ReadOnly Property Item1(Index As Object) As ListColumn Implements ListColumns.Item
            Get
                ' An unknown column name gives Nothing here, unlike Excel, which raises an error.
                If TypeOf Index Is String Then Return Me.FirstOrDefault(Function(c) String.Equals(c.Name, CStr(Index), StringComparison.OrdinalIgnoreCase))
                Return MyBase.Item(Convert.ToInt32(Index) - 1)
            End Get
        End Property

        Default Public ReadOnly Property _Default(Index As Object) As ListColumn Implements ListColumns._Default
            Get
                Return Item1(Index)
            End Get
        End Property

        Public Function GetEnumerator1() As IEnumerator Implements IEnumerable.GetEnumerator
            Return GetEnumerator()
        End Function
    End Class

End Namespace
