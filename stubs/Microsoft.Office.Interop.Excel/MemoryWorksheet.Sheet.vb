' Stands in for the parts of an Excel worksheet beyond its cell values: hidden rows and columns, formulas and
' comments of cells, shapes, custom properties, inserting and deleting cells, and the sheet's place in the
' workbook. There is no calculation: a formula is kept as written.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq
Imports Microsoft.Office.Core

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryWorksheet

        Private ReadOnly _hiddenRows As New HashSet(Of Integer)
        Private ReadOnly _hiddenColumns As New HashSet(Of Integer)
        Private ReadOnly _formulas As New Dictionary(Of Long, String)()
        Private ReadOnly _comments As New Dictionary(Of Long, String)()
        Private ReadOnly _shapes As New MemoryShapes()
        Private ReadOnly _customProperties As New MemoryCustomProperties()

        ' Raised when cells of the sheet are written through a range, as Excel raises it when the user edits.
        Public Event Change As DocEvents_ChangeEventHandler Implements Worksheet.Change

        Friend Sub OnChange(target As MemoryRange)
            RaiseEvent Change(target)
        End Sub

        ' Raised when the workbook recalculates the sheet (MemoryWorkbook.CalculateSheet).
        Public Event Calculate As DocEvents_CalculateEventHandler Implements Worksheet.Calculate

        Friend Sub OnCalculate()
            RaiseEvent Calculate()
        End Sub

        Public ReadOnly Property Shapes As Shapes Implements Worksheet.Shapes
            Get
                Return _shapes
            End Get
        End Property

        Public ReadOnly Property CustomProperties As CustomProperties Implements Worksheet.CustomProperties
            Get
                Return _customProperties
            End Get
        End Property

        ''' <summary>No sheet filter is kept: Nothing, as Excel gives for a sheet without one.</summary>
        Public ReadOnly Property AutoFilter As AutoFilter Implements Worksheet.AutoFilter
            Get
                Return Nothing
            End Get
        End Property

        Public Property DisplayRightToLeft As Boolean Implements Worksheet.DisplayRightToLeft

        Public ReadOnly Property Previous As Object Implements Worksheet.Previous
            Get
                Return _workbook.SheetAt(Index - 1)
            End Get
        End Property

        Public ReadOnly Property [Next] As Object Implements Worksheet.Next
            Get
                Return _workbook.SheetAt(Index + 1)
            End Get
        End Property

        Public Sub Delete() Implements Worksheet.Delete
            ' The sheet is removed without any check, while Excel refuses to delete a workbook's
            ' last visible sheet.
            _workbook.RemoveSheet(Me)
        End Sub

        Public Sub Move(Optional Before As Object = Nothing, Optional After As Object = Nothing) Implements Worksheet.Move
            _workbook.MoveSheet(Me, TryCast(Before, MemoryWorksheet), TryCast(After, MemoryWorksheet))
        End Sub

        ''' <summary>The sheet's pivot tables: the in-memory workbook holds none.</summary>
        Public Function PivotTables(Optional Index As Object = Nothing) As Object Implements Worksheet.PivotTables
            ' The index is ignored and an empty list comes back, whereas Excel gives its
            ' PivotTables collection, or, with an index, that pivot table or an error.
            Return New List(Of PivotTable)()
        End Function

        Public Function PivotTableWizard(Optional SourceType As Object = Nothing, Optional SourceData As Object = Nothing, Optional TableDestination As Object = Nothing, Optional TableName As Object = Nothing, Optional RowGrand As Object = Nothing, Optional ColumnGrand As Object = Nothing, Optional SaveData As Object = Nothing, Optional HasAutoFormat As Object = Nothing, Optional AutoPage As Object = Nothing, Optional Reserved As Object = Nothing, Optional BackgroundQuery As Object = Nothing, Optional OptimizeCache As Object = Nothing, Optional PageFieldOrder As Object = Nothing, Optional PageFieldWrapCount As Object = Nothing, Optional ReadData As Object = Nothing, Optional Connection As Object = Nothing) As PivotTable Implements Worksheet.PivotTableWizard
            Throw New NotSupportedException("The in-memory workbook builds no pivot tables.")
        End Function

        ''' <summary>The sheet's embedded controls: the in-memory sheet holds none.</summary>
        Public Function OLEObjects(Optional Index As Object = Nothing) As Object Implements Worksheet.OLEObjects
            ' The index is ignored and an empty list comes back, whereas Excel gives its
            ' OLEObjects collection, or, with an index, that object or an error.
            Return New List(Of Object)()
        End Function

        Friend Function IsRowHidden(row As Integer) As Boolean
            Return _hiddenRows.Contains(row)
        End Function

        Friend Function IsColumnHidden(column As Integer) As Boolean
            Return _hiddenColumns.Contains(column)
        End Function

        Friend Sub SetRowHidden(row As Integer, hidden As Boolean)
            If hidden Then _hiddenRows.Add(row) Else _hiddenRows.Remove(row)
        End Sub

        Friend Sub SetColumnHidden(column As Integer, hidden As Boolean)
            If hidden Then _hiddenColumns.Add(column) Else _hiddenColumns.Remove(column)
        End Sub

        Friend Function GetFormula(row As Integer, column As Integer) As String
            Dim formula As String = Nothing
            Return If(_formulas.TryGetValue(Key(row, column), formula), formula, Nothing)
        End Function

        Friend Sub SetFormula(row As Integer, column As Integer, formula As String)
            If String.IsNullOrEmpty(formula) Then _formulas.Remove(Key(row, column)) Else _formulas(Key(row, column)) = formula
        End Sub

        Friend Function GetComment(row As Integer, column As Integer) As String
            Dim text As String = Nothing
            Return If(_comments.TryGetValue(Key(row, column), text), text, Nothing)
        End Function

        Friend Sub SetComment(row As Integer, column As Integer, text As String)
            If text Is Nothing Then _comments.Remove(Key(row, column)) Else _comments(Key(row, column)) = text
        End Sub

        ''' <summary>
        ''' Moves every kept thing of the cells in rows [firstRow..] and columns [firstColumn..lastColumn] by the
        ''' row shift (or of the columns to the right, by the column shift); cells moved off row/column 1 go.
        ''' </summary>
        Friend Sub ShiftCells(firstRow As Integer, lastRow As Integer, firstColumn As Integer, lastColumn As Integer, rowShift As Integer, columnShift As Integer)
            ShiftKeys(_values, firstRow, lastRow, firstColumn, lastColumn, rowShift, columnShift)
            ShiftKeys(_formats, firstRow, lastRow, firstColumn, lastColumn, rowShift, columnShift)
            ShiftKeys(_ids, firstRow, lastRow, firstColumn, lastColumn, rowShift, columnShift)
            ShiftKeys(_formulas, firstRow, lastRow, firstColumn, lastColumn, rowShift, columnShift)
            ShiftKeys(_comments, firstRow, lastRow, firstColumn, lastColumn, rowShift, columnShift)
            For Each table In _listObjects.OfType(Of MemoryListObject)()
                table.Shift(firstRow, lastRow, firstColumn, lastColumn, rowShift, columnShift)
            Next
        End Sub

        Private Shared Sub ShiftKeys(Of T)(cells As Dictionary(Of Long, T), firstRow As Integer, lastRow As Integer, firstColumn As Integer, lastColumn As Integer, rowShift As Integer, columnShift As Integer)
            Dim moving = cells.Where(Function(p) RowOf(p.Key) >= firstRow AndAlso RowOf(p.Key) <= lastRow AndAlso ColumnOf(p.Key) >= firstColumn AndAlso ColumnOf(p.Key) <= lastColumn).ToList()
            For Each p In moving
                cells.Remove(p.Key)
            Next
            For Each p In moving
                Dim r = RowOf(p.Key) + rowShift, c = ColumnOf(p.Key) + columnShift
                If r >= 1 AndAlso c >= 1 Then cells(Key(r, c)) = p.Value
            Next
        End Sub

        ''' <summary>Clears what is kept for the block's cells (only the cells holding something are visited).</summary>
        Friend Sub ClearCells(block As CellBlock, values As Boolean, formats As Boolean)
            If values Then
                RemoveKeys(_values, block)
                RemoveKeys(_formulas, block)
            End If
            If formats Then
                RemoveKeys(_formats, block)
                RemoveKeys(_comments, block)
            End If
        End Sub

        Private Shared Sub RemoveKeys(Of T)(cells As Dictionary(Of Long, T), block As CellBlock)
            Dim inside = cells.Keys.Where(Function(k) RowOf(k) >= block.Row AndAlso RowOf(k) <= block.LastRow AndAlso ColumnOf(k) >= block.Column AndAlso ColumnOf(k) <= block.LastColumn).ToList()
            For Each k In inside
                cells.Remove(k)
            Next
        End Sub

        ''' <summary>The cells of the block holding a value, by rows or by columns, forwards or backwards.</summary>
        Friend Function CellsWithValues(block As CellBlock, byColumns As Boolean) As IEnumerable(Of Tuple(Of Integer, Integer))
            Dim found = _values.Keys.Select(Function(k) Tuple.Create(RowOf(k), ColumnOf(k))).
                Where(Function(t) t.Item1 >= block.Row AndAlso t.Item1 <= block.LastRow AndAlso t.Item2 >= block.Column AndAlso t.Item2 <= block.LastColumn)
            If byColumns Then Return found.OrderBy(Function(t) t.Item2).ThenBy(Function(t) t.Item1).ToList()
            Return found.OrderBy(Function(t) t.Item1).ThenBy(Function(t) t.Item2).ToList()
        End Function
    End Class

    Public Class MemoryCustomProperties
        Implements CustomProperties

        Private ReadOnly _items As New List(Of MemoryCustomProperty)

        Public ReadOnly Property Count As Integer Implements CustomProperties.Count
            Get
                Return _items.Count
            End Get
        End Property

        Public Function Add(Name As String, Value As Object) As CustomProperty Implements CustomProperties.Add
            Dim item As New MemoryCustomProperty(Me) With {.Name = Name, .Value = Value}
            _items.Add(item)
            Return item
        End Function

        Friend Sub Remove(item As MemoryCustomProperty)
            _items.Remove(item)
        End Sub

        Public Function GetEnumerator() As IEnumerator Implements IEnumerable.GetEnumerator
            Return _items.ToList().GetEnumerator()
        End Function
    End Class

    Public Class MemoryCustomProperty
        Implements CustomProperty

        Private ReadOnly _owner As MemoryCustomProperties

        Friend Sub New(owner As MemoryCustomProperties)
            _owner = owner
        End Sub

        Public Property Name As String Implements CustomProperty.Name
        Public Property Value As Object Implements CustomProperty.Value

        Public Sub Delete() Implements CustomProperty.Delete
            _owner.Remove(Me)
        End Sub
    End Class

    ''' <summary>The shapes on a sheet (pictures, rectangles, text): kept with their place and size.</summary>
    Public Class MemoryShapes
        Implements Shapes

        Private ReadOnly _items As New List(Of MemoryShape)

        Public ReadOnly Property Count As Integer Implements Shapes.Count
            Get
                Return _items.Count
            End Get
        End Property

        Default Public ReadOnly Property Item(Index As Object) As Shape Implements Shapes.Item
            Get
                If TypeOf Index Is String Then
                    Dim found = _items.FirstOrDefault(Function(s) s.Name = CStr(Index))
                    If found Is Nothing Then Throw New ArgumentException("No shape '" & CStr(Index) & "'.")
                    Return found
                End If
                Return _items(Convert.ToInt32(Index) - 1)
            End Get
        End Property

        Private Function NewShape(kind As String, left As Single, top As Single, width As Single, height As Single) As MemoryShape
            Dim shape As New MemoryShape(Me) With {.Name = kind & " " & (_items.Count + 1), .Left = left, .Top = top, .Width = width, .Height = height}
            _items.Add(shape)
            Return shape
        End Function

        ''' <summary>A picture from a file (the file must exist; its bytes are not kept).</summary>
        Public Function AddPicture(Filename As String, LinkToFile As MsoTriState, SaveWithDocument As MsoTriState, Left As Single, Top As Single, Width As Single, Height As Single) As Shape Implements Shapes.AddPicture
            If Not IO.File.Exists(Filename) Then Throw New IO.FileNotFoundException("No picture file.", Filename)
            ' LinkToFile and SaveWithDocument are ignored, and a width or height of -1 is stored
            ' as it is, whereas Excel takes -1 as the picture's own size.
            Return NewShape("Picture", Left, Top, Width, Height)
        End Function

        Public Function AddShape(Type As MsoAutoShapeType, Left As Single, Top As Single, Width As Single, Height As Single) As Shape Implements Shapes.AddShape
            ' The shape type is ignored and every shape is named Rectangle, whereas Excel names a
            ' new shape after its type.
            Return NewShape("Rectangle", Left, Top, Width, Height)
        End Function

        Public Function AddTextEffect(PresetTextEffect As MsoPresetTextEffect, Text As String, FontName As String, FontSize As Single, FontBold As MsoTriState, FontItalic As MsoTriState, Left As Single, Top As Single) As Shape Implements Shapes.AddTextEffect
            ' The preset, font name, bold and italic are ignored, and the width is half the font
            ' size per character (size 10 and five characters give 25), where Excel measures the
            ' drawn text.
            Dim shape = NewShape("Text", Left, Top, FontSize * Text.Length / 2, FontSize)
            shape.TextFrame.Characters().Text = Text
            Return shape
        End Function

        Friend Sub Remove(shape As MemoryShape)
            _items.Remove(shape)
        End Sub

        Public Function GetEnumerator() As IEnumerator Implements IEnumerable.GetEnumerator
            Return _items.ToList().GetEnumerator()
        End Function
    End Class

    Public Class MemoryShape
        Implements Shape

        Private ReadOnly _owner As MemoryShapes
        Private ReadOnly _text As New MemoryTextFrame()

        Friend Sub New(owner As MemoryShapes)
            _owner = owner
        End Sub

        Public Property Name As String Implements Shape.Name
        Public Property Left As Single Implements Shape.Left
        Public Property Top As Single Implements Shape.Top
        Public Property Width As Single Implements Shape.Width
        Public Property Height As Single Implements Shape.Height
        Public Property Visible As MsoTriState = MsoTriState.msoTrue Implements Shape.Visible
        Public Property LockAspectRatio As MsoTriState = MsoTriState.msoFalse Implements Shape.LockAspectRatio
        Public Property Placement As Object = XlPlacement.xlMoveAndSize Implements Shape.Placement

        Public ReadOnly Property TextFrame As TextFrame Implements Shape.TextFrame
            Get
                Return _text
            End Get
        End Property

        Public Sub Delete() Implements Shape.Delete
            If _owner IsNot Nothing Then _owner.Remove(Me)
        End Sub
    End Class

    Public Class MemoryTextFrame
        Implements TextFrame

        Private ReadOnly _characters As New MemoryCharacters()

        Public Function Characters(Optional Start As Object = Nothing, Optional Length As Object = Nothing) As Characters Implements TextFrame.Characters
            ' Start and Length are ignored, so every call gets the whole text, where Excel gives
            ' only the characters from Start for Length.
            Return _characters
        End Function
    End Class

    Public Class MemoryCharacters
        Implements Characters

        Public Property Text As String = "" Implements Characters.Text
    End Class

End Namespace
