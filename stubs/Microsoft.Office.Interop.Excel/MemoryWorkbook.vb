' Stands in for an Excel workbook: in-memory sheets and workbook-level names.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryWorkbook
        Implements Workbook

        Private ReadOnly _application As MemoryApplication
        Private ReadOnly _sheets As New MemorySheets()
        Private ReadOnly _names As MemoryNames

        Public Sub New(application As MemoryApplication, name As String)
            _application = application
            Me.Name = name
            _names = New MemoryNames(Me)
        End Sub

        Public ReadOnly Property Application As Application Implements Workbook.Application
            Get
                Return _application
            End Get
        End Property

        Public ReadOnly Property Name As String Implements Workbook.Name

        Public ReadOnly Property Worksheets As Sheets Implements Workbook.Worksheets
            Get
                Return _sheets
            End Get
        End Property

        Public ReadOnly Property Sheets As Sheets Implements Workbook.Sheets
            Get
                Return _sheets
            End Get
        End Property

        Public Property ActiveSheet As Object Implements Workbook.ActiveSheet

        Public ReadOnly Property Names As Names Implements Workbook.Names
            Get
                Return _names
            End Get
        End Property

        Public Sub Activate() Implements Workbook.Activate
            _application.ActiveWorkbook = Me
        End Sub

        ''' <summary>Adds an empty sheet; the first one becomes the active sheet.</summary>
        Public Function AddWorksheet(name As String) As MemoryWorksheet
            Dim sheet As New MemoryWorksheet(Me, name)
            _sheets.AddSheet(sheet)
            If ActiveSheet Is Nothing Then ActiveSheet = sheet
            Return sheet
        End Function

        Friend Function FindSheet(name As String) As MemoryWorksheet
            Return _sheets.OfType(Of MemoryWorksheet)().FirstOrDefault(Function(s) String.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase))
        End Function

        Friend Function IndexOf(sheet As MemoryWorksheet) As Integer
            Return _sheets.IndexOf(sheet) + 1
        End Function
    End Class

    Partial Public Class MemorySheets
        Inherits List(Of Object)
        Implements Sheets

        Public ReadOnly Property Count1 As Integer Implements Sheets.Count
            Get
                Return Count
            End Get
        End Property

        Default Public ReadOnly Property Item1(Index As Object) As Object Implements Sheets.Item
            Get
                ' A sheet name that is not found gives Nothing here, unlike Excel, which raises an
                ' error.
                If TypeOf Index Is String Then Return Me.OfType(Of MemoryWorksheet)().FirstOrDefault(Function(s) String.Equals(s.Name, CStr(Index), StringComparison.OrdinalIgnoreCase))
                Return MyBase.Item(Convert.ToInt32(Index) - 1)
            End Get
        End Property

        ''' <summary>Adds a sheet named SheetN at the end (Before/After/Count/Type are not used here).</summary>
        Public Function Add(Optional Before As Object = Nothing, Optional After As Object = Nothing, Optional Count As Object = Nothing, Optional Type As Object = Nothing) As Object Implements Sheets.Add
            Dim book = DirectCast(DirectCast(MyBase.Item(0), MemoryWorksheet).Parent, MemoryWorkbook)
            ' The new sheet goes to the end and becomes active only when no sheet is active,
            ' unlike Excel, which puts a sheet added without Before or After in front of the
            ' active sheet and activates it.
            Return book.AddWorksheet("Sheet" & (Me.Count + 1).ToString())
        End Function

        Friend Sub AddSheet(sheet As MemoryWorksheet)
            MyBase.Add(sheet)
        End Sub

        Public Function GetEnumerator1() As IEnumerator Implements IEnumerable.GetEnumerator
            Return GetEnumerator()
        End Function
    End Class

End Namespace
