' Stands in for the Excel application (the add-ins' host): an in-memory application holding workbooks, the active
' workbook and sheet and the selection, with the range set operations the add-ins use.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryApplication
        Implements Application

        ''' <summary>
        ''' Only the first two arguments are read; Arg3 to Arg30 are ignored, unlike Excel, which
        ''' intersects up to thirty ranges.
        ''' </summary>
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
        Public Function Intersect(Arg1 As Range, Arg2 As Range, Optional Arg3 As Object = Nothing, Optional Arg4 As Object = Nothing, Optional Arg5 As Object = Nothing, Optional Arg6 As Object = Nothing, Optional Arg7 As Object = Nothing, Optional Arg8 As Object = Nothing, Optional Arg9 As Object = Nothing, Optional Arg10 As Object = Nothing, Optional Arg11 As Object = Nothing, Optional Arg12 As Object = Nothing, Optional Arg13 As Object = Nothing, Optional Arg14 As Object = Nothing, Optional Arg15 As Object = Nothing, Optional Arg16 As Object = Nothing, Optional Arg17 As Object = Nothing, Optional Arg18 As Object = Nothing, Optional Arg19 As Object = Nothing, Optional Arg20 As Object = Nothing, Optional Arg21 As Object = Nothing, Optional Arg22 As Object = Nothing, Optional Arg23 As Object = Nothing, Optional Arg24 As Object = Nothing, Optional Arg25 As Object = Nothing, Optional Arg26 As Object = Nothing, Optional Arg27 As Object = Nothing, Optional Arg28 As Object = Nothing, Optional Arg29 As Object = Nothing, Optional Arg30 As Object = Nothing) As Range Implements Application.Intersect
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
        Public Function Union(Arg1 As Range, Arg2 As Range, Optional Arg3 As Object = Nothing, Optional Arg4 As Object = Nothing, Optional Arg5 As Object = Nothing, Optional Arg6 As Object = Nothing, Optional Arg7 As Object = Nothing, Optional Arg8 As Object = Nothing, Optional Arg9 As Object = Nothing, Optional Arg10 As Object = Nothing, Optional Arg11 As Object = Nothing, Optional Arg12 As Object = Nothing, Optional Arg13 As Object = Nothing, Optional Arg14 As Object = Nothing, Optional Arg15 As Object = Nothing, Optional Arg16 As Object = Nothing, Optional Arg17 As Object = Nothing, Optional Arg18 As Object = Nothing, Optional Arg19 As Object = Nothing, Optional Arg20 As Object = Nothing, Optional Arg21 As Object = Nothing, Optional Arg22 As Object = Nothing, Optional Arg23 As Object = Nothing, Optional Arg24 As Object = Nothing, Optional Arg25 As Object = Nothing, Optional Arg26 As Object = Nothing, Optional Arg27 As Object = Nothing, Optional Arg28 As Object = Nothing, Optional Arg29 As Object = Nothing, Optional Arg30 As Object = Nothing) As Range Implements Application.Union
            ' Arg3 to Arg30 are ignored here, whereas Excel joins up to thirty ranges.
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
                ' A name that matches no workbook gives Nothing in this stub, unlike Excel, which
                ' raises a subscript-out-of-range error.
                If TypeOf Index Is String Then Return Me.FirstOrDefault(Function(b) String.Equals(b.Name, CStr(Index), StringComparison.OrdinalIgnoreCase))
                Return MyBase.Item(Convert.ToInt32(Index) - 1)
            End Get
        End Property

        Public Function GetEnumerator1() As IEnumerator Implements IEnumerable.GetEnumerator
            Return GetEnumerator()
        End Function
    End Class

End Namespace
