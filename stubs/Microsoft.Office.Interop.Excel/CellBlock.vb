' Part of the Excel stand-in: one rectangular block of cells and A1 references.
Imports System.Globalization
Imports System.Text.RegularExpressions

Namespace Microsoft.Office.Interop.Excel

    ''' <summary>A rectangle of cells: first row and column (1-based) and its size.</summary>
    Public NotInheritable Class CellBlock
        Public Const MaxRows As Integer = 1048576
        Public Const MaxColumns As Integer = 16384

        Public Sub New(row As Integer, column As Integer, rows As Integer, columns As Integer)
            If row < 1 OrElse column < 1 OrElse rows < 1 OrElse columns < 1 OrElse row + rows - 1 > MaxRows OrElse column + columns - 1 > MaxColumns Then
                Throw New ArgumentOutOfRangeException(NameOf(row), "The cells lie outside the sheet.")
            End If
            Me.Row = row
            Me.Column = column
            Me.Rows = rows
            Me.Columns = columns
        End Sub

        Public ReadOnly Property Row As Integer
        Public ReadOnly Property Column As Integer
        Public ReadOnly Property Rows As Integer
        Public ReadOnly Property Columns As Integer

        Public ReadOnly Property LastRow As Integer
            Get
                Return Row + Rows - 1
            End Get
        End Property

        Public ReadOnly Property LastColumn As Integer
            Get
                Return Column + Columns - 1
            End Get
        End Property

        Public Function Intersect(other As CellBlock) As CellBlock
            Dim r1 = Math.Max(Row, other.Row), c1 = Math.Max(Column, other.Column)
            Dim r2 = Math.Min(LastRow, other.LastRow), c2 = Math.Min(LastColumn, other.LastColumn)
            If r2 < r1 OrElse c2 < c1 Then Return Nothing
            Return New CellBlock(r1, c1, r2 - r1 + 1, c2 - c1 + 1)
        End Function

        ''' <summary>"A1" or "A1:C3", with "$" signs as asked.</summary>
        Public Function ToA1(rowAbsolute As Boolean, columnAbsolute As Boolean) As String
            Dim first = CellName(Row, Column, rowAbsolute, columnAbsolute)
            If Rows = 1 AndAlso Columns = 1 Then Return first
            ' A block that spans every column or every row still prints both corner cells here
            ' ("$A$1:$XFD$1"), while Excel's Range.Address gives the short forms "$1:$1" and
            ' "$A:$A". ToR1C1 likewise prints "R1C1:R1C16384" where Excel gives "R1".
            Return first & ":" & CellName(LastRow, LastColumn, rowAbsolute, columnAbsolute)
        End Function

        ''' <summary>"R1C1" or "R1C1:R3C3".</summary>
        Public Function ToR1C1() As String
            Dim first = "R" & Row & "C" & Column
            If Rows = 1 AndAlso Columns = 1 Then Return first
            Return first & ":R" & LastRow & "C" & LastColumn
        End Function

        Public Shared Function CellName(row As Integer, column As Integer, rowAbsolute As Boolean, columnAbsolute As Boolean) As String
            Return If(columnAbsolute, "$", "") & ColumnName(column) & If(rowAbsolute, "$", "") & row.ToString(CultureInfo.InvariantCulture)
        End Function

        Public Shared Function ColumnName(column As Integer) As String
            Dim name = ""
            While column > 0
                Dim m = (column - 1) Mod 26
                name = ChrW(AscW("A"c) + m) & name
                column = (column - 1) \ 26
            End While
            Return name
        End Function

        Private Shared ReadOnly CellPattern As New Regex("^\$?([A-Za-z]{1,3})\$?(\d+)$")

        ''' <summary>Reads "B2" or "B2:D9" (with or without "$"); Nothing when the text is no cell reference.</summary>
        Public Shared Function Parse(reference As String) As CellBlock
            ' Only single cells and pairs of cells are read. Whole rows ("1:3"), whole columns
            ' ("A:C"), references qualified by a sheet and defined names all give Nothing here,
            ' although Excel's Range accepts them.
            Dim parts = reference.Trim().Split(":"c)
            If parts.Length < 1 OrElse parts.Length > 2 Then Return Nothing
            Dim first = CellPattern.Match(parts(0))
            Dim last = CellPattern.Match(parts(parts.Length - 1))
            If Not first.Success OrElse Not last.Success Then Return Nothing
            Dim r1 = Integer.Parse(first.Groups(2).Value, CultureInfo.InvariantCulture), c1 = ColumnNumber(first.Groups(1).Value)
            Dim r2 = Integer.Parse(last.Groups(2).Value, CultureInfo.InvariantCulture), c2 = ColumnNumber(last.Groups(1).Value)
            Return New CellBlock(Math.Min(r1, r2), Math.Min(c1, c2), Math.Abs(r2 - r1) + 1, Math.Abs(c2 - c1) + 1)
        End Function

        Public Shared Function ColumnNumber(letters As String) As Integer
            Dim n = 0
            For Each ch In letters.ToUpperInvariant()
                n = n * 26 + (AscW(ch) - AscW("A"c) + 1)
            Next
            Return n
        End Function
    End Class

End Namespace
