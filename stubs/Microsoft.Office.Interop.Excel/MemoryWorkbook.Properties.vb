' Stands in for an Excel workbook's document properties and custom XML parts, kept in memory with the workbook.
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq
Imports Microsoft.Office.Core

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryWorkbook

        Private ReadOnly _documentProperties As New MemoryDocumentProperties()
        Private ReadOnly _xmlParts As New MemoryCustomXMLParts()

        ' There is no calculation here: the event is raised only by CalculateSheet, as after Excel recalculates.
        Public Event SheetCalculate As WorkbookEvents_SheetCalculateEventHandler Implements Workbook.SheetCalculate

        Public Sub CalculateSheet(sheet As MemoryWorksheet)
            sheet.OnCalculate()
            RaiseEvent SheetCalculate(sheet)
        End Sub

        ''' <summary>No file behind the workbook: its full name is its name.</summary>
        Public ReadOnly Property FullName As String Implements Workbook.FullName
            Get
                Return Name
            End Get
        End Property

        Public ReadOnly Property CustomDocumentProperties As DocumentProperties Implements Workbook.CustomDocumentProperties
            Get
                Return _documentProperties
            End Get
        End Property

        Public ReadOnly Property CustomXMLParts As CustomXMLParts Implements Workbook.CustomXMLParts
            Get
                Return _xmlParts
            End Get
        End Property

        Friend Sub RemoveSheet(sheet As MemoryWorksheet)
            DirectCast(Worksheets, MemorySheets).Remove(sheet)
            If ActiveSheet Is sheet Then ActiveSheet = DirectCast(Worksheets, MemorySheets).FirstOrDefault()
        End Sub

        Friend Sub MoveSheet(sheet As MemoryWorksheet, before As MemoryWorksheet, after As MemoryWorksheet)
            Dim sheets = DirectCast(Worksheets, MemorySheets)
            sheets.Remove(sheet)
            If before IsNot Nothing Then
                sheets.Insert(sheets.IndexOf(before), sheet)
            ElseIf after IsNot Nothing Then
                sheets.Insert(sheets.IndexOf(after) + 1, sheet)
            Else
                ' With neither Before nor After given, the sheet goes to the end of this workbook,
                ' unlike Excel, whose Move without both puts the sheet in a new workbook.
                sheets.Insert(sheets.Count, sheet)
            End If
        End Sub

        Friend Function SheetAt(index As Integer) As MemoryWorksheet
            Dim sheets = DirectCast(Worksheets, MemorySheets)
            If index < 1 OrElse index > sheets.Count Then Return Nothing
            Return DirectCast(sheets(index - 1), MemoryWorksheet)
        End Function
    End Class

End Namespace
