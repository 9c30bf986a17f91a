' Stands in for what an Excel range does beyond reading and writing values: hiding, formulas, comments, clearing,
' inserting and deleting cells, finding values, special cells, a simple value filter and selecting.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Globalization
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryRange

        Public ReadOnly Property Parent As Object Implements Range.Parent
            Get
                Return Sheet
            End Get
        End Property

        Public Property NumberFormatLocal As Object Implements Range.NumberFormatLocal
            Get
                Return NumberFormat
            End Get
            Set(value As Object)
                NumberFormat = value
            End Set
        End Property

        ''' <summary>True when every cell holds a formula, False when none does, Nothing when some do.</summary>
        Public ReadOnly Property HasFormula As Object Implements Range.HasFormula
            Get
                Dim withFormula = 0, cells = 0
                ForEachCell(Sub(r, c)
                                cells += 1
                                If Sheet.GetFormula(r, c) IsNot Nothing Then withFormula += 1
                            End Sub)
                If withFormula = 0 Then Return False
                If withFormula = cells Then Return True
                Return Nothing
            End Get
        End Property

        ''' <summary>The top-left cell's formula (its value when it has none); setting keeps the formula in every cell.</summary>
        Public Property FormulaR1C1 As Object Implements Range.FormulaR1C1
            Get
                Dim formula = Sheet.GetFormula(First.Row, First.Column)
                Return If(formula, Sheet.GetValue(First.Row, First.Column))
            End Get
            Set(value As Object)
                Dim text = Convert.ToString(value, CultureInfo.InvariantCulture)
                ForEachCell(Sub(r, c)
                                If text.StartsWith("=", StringComparison.Ordinal) Then
                                    Sheet.SetFormula(r, c, text)
                                Else
                                    Sheet.SetFormula(r, c, Nothing)
                                    Sheet.SetValue(r, c, value)
                                End If
                            End Sub)
            End Set
        End Property

        ''' <summary>Whether the rows (or, for a range of whole columns, the columns) are all hidden.</summary>
        Public Property Hidden As Object Implements Range.Hidden
            Get
                If IsWholeColumns() Then Return Blocks.All(Function(b) Enumerable.Range(b.Column, b.Columns).All(Function(c) Sheet.IsColumnHidden(c)))
                Return Blocks.All(Function(b) Enumerable.Range(b.Row, b.Rows).All(Function(r) Sheet.IsRowHidden(r)))
            End Get
            Set(value As Object)
                Dim hide = Convert.ToBoolean(value)
                For Each b In Blocks
                    If IsWholeColumns() Then
                        For c = b.Column To b.LastColumn
                            Sheet.SetColumnHidden(c, hide)
                        Next
                    Else
                        For r = b.Row To b.LastRow
                            Sheet.SetRowHidden(r, hide)
                        Next
                    End If
                Next
            End Set
        End Property

        Private Function IsWholeColumns() As Boolean
            Return _unit = Unit.Column OrElse First.Rows = CellBlock.MaxRows
        End Function

        Public ReadOnly Property PivotField As PivotField Implements Range.PivotField
            Get
                Return Nothing
            End Get
        End Property

        ''' <summary>Pivot tables are not kept by the in-memory workbook: Nothing.</summary>
        Public ReadOnly Property PivotTable As PivotTable Implements Range.PivotTable
            Get
                Return Nothing
            End Get
        End Property

        Public ReadOnly Property Comment As Comment Implements Range.Comment
            Get
                Dim text = Sheet.GetComment(First.Row, First.Column)
                If text Is Nothing Then Return Nothing
                Return New MemoryComment(Sheet, First.Row, First.Column)
            End Get
        End Property

        Public Function AddComment(Optional Text As Object = Nothing) As Comment Implements Range.AddComment
            If Sheet.GetComment(First.Row, First.Column) IsNot Nothing Then Throw New InvalidOperationException("The cell has a comment already.")
            Sheet.SetComment(First.Row, First.Column, If(Text Is Nothing, "", Convert.ToString(Text, CultureInfo.CurrentCulture)))
            Return New MemoryComment(Sheet, First.Row, First.Column)
        End Function

        ''' <summary>Conditional formats are not kept: an empty set.</summary>
        Public ReadOnly Property FormatConditions As FormatConditions Implements Range.FormatConditions
            Get
                Return New MemoryFormatConditions()
            End Get
        End Property

        ''' <summary>A range given relative to this range's top-left cell ("A1" is that cell).</summary>
        Public ReadOnly Property Range(Cell1 As Object, Optional Cell2 As Object = Nothing) As Range Implements Range.Range
            Get
                Dim relative = DirectCast(Sheet.Range(Cell1, Cell2), MemoryRange)
                Return New MemoryRange(Sheet, relative.Blocks.Select(Function(b) New CellBlock(b.Row + First.Row - 1, b.Column + First.Column - 1, b.Rows, b.Columns)).ToList())
            End Get
        End Property

        Public Function [Select]() As Object Implements Range.Select
            Sheet.Activate()
            DirectCast(Sheet.Application, MemoryApplication).SelectRange(Me)
            Return True
        End Function

        Public Function Clear() As Object Implements Range.Clear
            For Each b In Blocks
                Sheet.ClearCells(b, True, True)
            Next
            Return True
        End Function

        Public Function ClearContents() As Object Implements Range.ClearContents
            For Each b In Blocks
                Sheet.ClearCells(b, True, False)
            Next
            Return True
        End Function

        ''' <summary>Deletes the cells, moving the cells below up (or those to the right left; whole columns always move left).</summary>
        Public Function Delete(Optional Shift As Object = Nothing) As Object Implements Range.Delete
            Dim b = First
            Dim left = IsWholeColumns() OrElse (Shift IsNot Nothing AndAlso Convert.ToInt32(Shift) = XlDeleteShiftDirection.xlShiftToLeft)
            Sheet.ClearCells(b, True, True)
            If left Then
                Sheet.ShiftCells(b.Row, b.LastRow, b.LastColumn + 1, CellBlock.MaxColumns, 0, -b.Columns)
            Else
                Sheet.ShiftCells(b.LastRow + 1, CellBlock.MaxRows, b.Column, b.LastColumn, -b.Rows, 0)
            End If
            Return True
        End Function

        ''' <summary>Inserts empty cells here, moving these cells down (or right; whole columns always move right).</summary>
        Public Function Insert(Optional Shift As Object = Nothing, Optional CopyOrigin As Object = Nothing) As Object Implements Range.Insert
            Dim b = First
            Dim right = IsWholeColumns() OrElse (Shift IsNot Nothing AndAlso Convert.ToInt32(Shift) = XlInsertShiftDirection.xlShiftToRight)
            If right Then
                Sheet.ShiftCells(b.Row, b.LastRow, b.Column, CellBlock.MaxColumns - b.Columns, 0, b.Columns)
            Else
                Sheet.ShiftCells(b.Row, CellBlock.MaxRows - b.Rows, b.Column, b.LastColumn, b.Rows, 0)
            End If
            Return True
        End Function

        ''' <summary>
        ''' The first cell (or, searching backwards, the last) whose text is the value ("*" matches any non-empty
        ''' cell; LookAt xlPart matches a part of the text); Nothing when none.
        ''' </summary>
        Public Function Find(What As Object, Optional After As Object = Nothing, Optional LookIn As Object = Nothing, Optional LookAt As Object = Nothing, Optional SearchOrder As Object = Nothing, Optional SearchDirection As XlSearchDirection = XlSearchDirection.xlNext, Optional MatchCase As Object = Nothing, Optional MatchByte As Object = Nothing, Optional SearchFormat As Object = Nothing) As Range Implements Range.Find
            Dim byColumns = SearchOrder IsNot Nothing AndAlso Not TypeOf SearchOrder Is System.Reflection.Missing AndAlso Convert.ToInt32(SearchOrder) = XlSearchOrder.xlByColumns
            Dim whole = LookAt Is Nothing OrElse TypeOf LookAt Is System.Reflection.Missing OrElse Convert.ToInt32(LookAt) = XlLookAt.xlWhole
            Dim caseSensitive = MatchCase IsNot Nothing AndAlso Not TypeOf MatchCase Is System.Reflection.Missing AndAlso Convert.ToBoolean(MatchCase)
            Dim wanted = Convert.ToString(What, CultureInfo.CurrentCulture)
            Dim comparison = If(caseSensitive, StringComparison.CurrentCulture, StringComparison.CurrentCultureIgnoreCase)
            Dim hits As New List(Of Tuple(Of Integer, Integer))
            For Each b In Blocks
                For Each candidate In Sheet.CellsWithValues(b, byColumns)
                    Dim text = Convert.ToString(Sheet.GetValue(candidate.Item1, candidate.Item2), CultureInfo.CurrentCulture)
                    Dim match = If(wanted = "*", text.Length > 0, If(whole, String.Equals(text, wanted, comparison), text.IndexOf(wanted, comparison) >= 0))
                    If match Then hits.Add(candidate)
                Next
            Next
            If hits.Count = 0 Then Return Nothing
            Dim hit = If(SearchDirection = XlSearchDirection.xlPrevious, hits.Last(), hits.First())
            Return Cell(hit.Item1, hit.Item2)
        End Function

        ''' <summary>
        ''' The visible cells, or the cells holding error values; like Excel, fails when no cell is found.
        ''' </summary>
        Public Function SpecialCells(Type As XlCellType, Optional Value As Object = Nothing) As Range Implements Range.SpecialCells
            Dim parts As New List(Of CellBlock)
            For Each b In Blocks
                For r = b.Row To b.LastRow
                    If Type = XlCellType.xlCellTypeVisible Then
                        If Not Sheet.IsRowHidden(r) Then parts.Add(New CellBlock(r, b.Column, 1, b.Columns))
                    Else
                        For c = b.Column To b.LastColumn
                            If TypeOf Sheet.GetValue(r, c) Is ErrorValue Then parts.Add(New CellBlock(r, c, 1, 1))
                        Next
                    End If
                Next
            Next
            If parts.Count = 0 Then Throw New System.Runtime.InteropServices.COMException("No cells were found.")
            Return New MemoryRange(Sheet, parts)
        End Function

        ''' <summary>
        ''' Filters the rows below the range's first (header) row: rows whose cell in the field's column is not the
        ''' criterion are hidden. Without a field the filter is taken off and every row shown.
        ''' </summary>
        Public Function AutoFilter(Optional Field As Object = Nothing, Optional Criteria1 As Object = Nothing, Optional [Operator] As XlAutoFilterOperator = XlAutoFilterOperator.xlAnd, Optional Criteria2 As Object = Nothing, Optional VisibleDropDown As Object = Nothing) As Object Implements Range.AutoFilter
            Dim b = First
            If Field Is Nothing OrElse TypeOf Field Is System.Reflection.Missing Then
                For r = b.Row To b.LastRow
                    Sheet.SetRowHidden(r, False)
                Next
                Return True
            End If
            Dim column = b.Column + Convert.ToInt32(Field) - 1
            Dim wanted = Convert.ToString(Criteria1, CultureInfo.CurrentCulture).TrimStart("="c)
            For r = b.Row + 1 To b.LastRow
                Dim text = Convert.ToString(Sheet.GetValue(r, column), CultureInfo.CurrentCulture)
                Sheet.SetRowHidden(r, Not String.Equals(text, wanted, StringComparison.CurrentCultureIgnoreCase))
            Next
            Return True
        End Function

        ''' <summary>Every value of every cell of the range's blocks.</summary>
        Public Function AllValues() As IEnumerable(Of Object)
            Dim values As New List(Of Object)
            For Each b In Blocks
                For r = b.Row To b.LastRow
                    For c = b.Column To b.LastColumn
                        values.Add(Sheet.GetValue(r, c))
                    Next
                Next
            Next
            Return values
        End Function
    End Class

    ''' <summary>An error value in a cell (#N/A, #DIV/0!, ...), as Excel hands it to the add-ins.</summary>
    Public NotInheritable Class ErrorValue
        Public Sub New(code As XlCVError)
            Me.Code = code
        End Sub

        Public ReadOnly Property Code As XlCVError
    End Class

    Public Class MemoryComment
        Implements Comment

        Private ReadOnly _sheet As MemoryWorksheet
        Private ReadOnly _row As Integer
        Private ReadOnly _column As Integer

        Friend Sub New(sheet As MemoryWorksheet, row As Integer, column As Integer)
            _sheet = sheet
            _row = row
            _column = column
        End Sub

        ''' <summary>The comment's box, whose text is the comment's.</summary>
        Public ReadOnly Property Shape As Shape Implements Comment.Shape
            Get
                Dim box As New MemoryShape(Nothing)
                box.TextFrame.Characters().Text = _sheet.GetComment(_row, _column)
                Return box
            End Get
        End Property

        Public Function Text(Optional NewText As Object = Nothing, Optional Start As Object = Nothing, Optional Overwrite As Object = Nothing) As String Implements Comment.Text
            If NewText IsNot Nothing AndAlso Not TypeOf NewText Is System.Reflection.Missing Then _sheet.SetComment(_row, _column, Convert.ToString(NewText, CultureInfo.CurrentCulture))
            Return _sheet.GetComment(_row, _column)
        End Function

        Public Sub Delete() Implements Comment.Delete
            _sheet.SetComment(_row, _column, Nothing)
        End Sub
    End Class

    Public Class MemoryFormatConditions
        Implements FormatConditions

        Public ReadOnly Property Count As Integer Implements FormatConditions.Count
            Get
                Return 0
            End Get
        End Property

        Public Sub Delete() Implements FormatConditions.Delete
        End Sub
    End Class

End Namespace
