' Stands in for the defined names of an Excel workbook or sheet: a name refers to cells of a sheet
' ("=Sheet1!$A$1:$B$3").
Imports System.Collections
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Public Class MemoryNames
        Implements Names

        Private ReadOnly _workbook As MemoryWorkbook
        Private ReadOnly _names As New List(Of MemoryName)

        Public Sub New(workbook As MemoryWorkbook)
            _workbook = workbook
        End Sub

        Public ReadOnly Property Count As Integer Implements Names.Count
            Get
                Return _names.Count
            End Get
        End Property

        ''' <summary>By position (1-based) or by name.</summary>
        Public Function Item(Optional Index As Object = Nothing, Optional IndexLocal As Object = Nothing, Optional RefersTo As Object = Nothing) As Name Implements Names.Item
            ' The RefersTo argument is ignored, so a name cannot be looked up by what it refers to
            ' as in Excel.
            Dim key = If(Index, IndexLocal)
            If TypeOf key Is String Then
                Dim found = Find(CStr(key))
                If found Is Nothing Then Throw New ArgumentException("No name '" & CStr(key) & "'.")
                Return found
            End If
            Return _names(Convert.ToInt32(key) - 1)
        End Function

        ''' <summary>Adds (or replaces) a name referring to "=Sheet!A1:B2", "Sheet!A1:B2" or a range.</summary>
        Public Function Add(Optional Name As Object = Nothing, Optional RefersTo As Object = Nothing, Optional Visible As Object = Nothing) As Name Implements Names.Add
            Dim target = TryCast(RefersTo, MemoryRange)
            ' Only sheet references are accepted; constants and formulas, which Excel allows as a
            ' name's target, throw here.
            If target Is Nothing Then target = Resolve(CStr(RefersTo))
            Dim existing = Find(CStr(Name))
            If existing IsNot Nothing Then _names.Remove(existing)
            Dim added As New MemoryName(Me, CStr(Name), target) With {.Visible = Visible Is Nothing OrElse Convert.ToBoolean(Visible)}
            _names.Add(added)
            Return added
        End Function

        Friend Function Find(name As String) As MemoryName
            Return _names.FirstOrDefault(Function(n) String.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase))
        End Function

        Friend Sub Remove(name As MemoryName)
            _names.Remove(name)
        End Sub

        Private Function Resolve(reference As String) As MemoryRange
            Dim text = reference.TrimStart("="c)
            Dim bang = text.LastIndexOf("!"c)
            If bang < 0 Then Throw New ArgumentException("The reference names no sheet: " & reference)
            Dim sheet = _workbook.FindSheet(text.Substring(0, bang).Trim("'"c))
            If sheet Is Nothing Then Throw New ArgumentException("No sheet in: " & reference)
            Return DirectCast(sheet.Range(text.Substring(bang + 1)), MemoryRange)
        End Function

        Public Function GetEnumerator() As IEnumerator Implements IEnumerable.GetEnumerator
            Return _names.GetEnumerator()
        End Function
    End Class

    Public Class MemoryName
        Implements Name

        Private ReadOnly _owner As MemoryNames
        Private ReadOnly _target As MemoryRange

        Friend Sub New(owner As MemoryNames, name As String, target As MemoryRange)
            _owner = owner
            Me.Name = name
            _target = target
        End Sub

        Public Property Name As String Implements Name.Name

        Public ReadOnly Property RefersTo As Object Implements Name.RefersTo
            Get
                ' The sheet name is never quoted, unlike Excel, which wraps names holding spaces
                ' in single quotes.
                Return "=" & _target.Sheet.Name & "!" & _target.Address
            End Get
        End Property

        Public ReadOnly Property RefersToRange As Range Implements Name.RefersToRange
            Get
                Return _target
            End Get
        End Property

        Public Property Visible As Boolean Implements Name.Visible

        Public Sub Delete() Implements Name.Delete
            _owner.Remove(Me)
        End Sub
    End Class

End Namespace
