' Stands in for the Excel application (the add-ins' host): an in-memory application holding workbooks, the active
' workbook and sheet and the selection, with the range set operations the add-ins use.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Public Class MemoryApplication
        Implements Application

        Private ReadOnly _workbooks As New MemoryWorkbooks()

        Public ReadOnly Property Workbooks As Workbooks Implements Application.Workbooks
            Get
                Return _workbooks
            End Get
        End Property

        Public Property ActiveWorkbook As Workbook Implements Application.ActiveWorkbook

        Public ReadOnly Property ActiveSheet As Object Implements Application.ActiveSheet
            Get
                Return If(ActiveWorkbook Is Nothing, Nothing, ActiveWorkbook.ActiveSheet)
            End Get
        End Property

        Public Property Selection As Object Implements Application.Selection

        Public Property ReferenceStyle As XlReferenceStyle = XlReferenceStyle.xlA1 Implements Application.ReferenceStyle

        ''' <summary>Adds a workbook with one empty sheet and makes it the active one.</summary>
        Public Function AddWorkbook(name As String) As MemoryWorkbook
            Dim book As New MemoryWorkbook(Me, name)
            _workbooks.Add(book)
            ActiveWorkbook = book
            Return book
        End Function

        ''' <summary>The cells both ranges cover (Nothing when they share none or lie on different sheets).</summary>
        Public Function Intersect(Arg1 As Range, Arg2 As Range) As Range Implements Application.Intersect
            Dim a = TryCast(Arg1, MemoryRange), b = TryCast(Arg2, MemoryRange)
            If a Is Nothing OrElse b Is Nothing OrElse a.Sheet IsNot b.Sheet Then Return Nothing
            Dim parts As New List(Of CellBlock)
            For Each x In a.Blocks
                For Each y In b.Blocks
                    Dim both = x.Intersect(y)
                    If both IsNot Nothing Then parts.Add(both)
                Next
            Next
            Return If(parts.Count = 0, Nothing, New MemoryRange(a.Sheet, parts))
        End Function

        ''' <summary>The areas of both ranges together (both on one sheet).</summary>
        Public Function Union(Arg1 As Range, Arg2 As Range) As Range Implements Application.Union
            Dim a = DirectCast(Arg1, MemoryRange), b = DirectCast(Arg2, MemoryRange)
            If a.Sheet IsNot b.Sheet Then Throw New ArgumentException("The ranges lie on different sheets.")
            Return New MemoryRange(a.Sheet, a.Blocks.Concat(b.Blocks).ToList())
        End Function
    End Class

    Public Class MemoryWorkbooks
        Inherits List(Of Workbook)
        Implements Workbooks

        Public ReadOnly Property Count1 As Integer Implements Workbooks.Count
            Get
                Return Count
            End Get
        End Property

        Default Public ReadOnly Property Item1(Index As Object) As Workbook Implements Workbooks.Item
            Get
                If TypeOf Index Is String Then Return Me.FirstOrDefault(Function(b) String.Equals(b.Name, CStr(Index), StringComparison.OrdinalIgnoreCase))
                Return MyBase.Item(Convert.ToInt32(Index) - 1)
            End Get
        End Property

        Public Function GetEnumerator1() As IEnumerator Implements IEnumerable.GetEnumerator
            Return GetEnumerator()
        End Function
    End Class

End Namespace
