' Stands in for the Excel application: its switches, window, worksheet functions and the events the add-ins
' follow (workbooks opened and closing, the selection moving). OpenWorkbook, CloseWorkbook and SelectRange do what
' the user does in Excel and raise the events as Excel does.
Imports System.Collections.Generic
Imports System.Linq

Namespace Microsoft.Office.Interop.Excel

    Partial Public Class MemoryApplication

        Private ReadOnly _window As New MemoryWindow()

        Public ReadOnly Property Application1 As Application Implements Application.Application
            Get
                Return Me
            End Get
        End Property

        Public ReadOnly Property ActiveWindow As Window Implements Application.ActiveWindow
            Get
                Return _window
            End Get
        End Property

        Public Property CutCopyMode As XlCutCopyMode = XlCutCopyMode.xlNone Implements Application.CutCopyMode
        Public Property DisplayAlerts As Boolean = True Implements Application.DisplayAlerts
        Public Property EnableEvents As Boolean = True Implements Application.EnableEvents
        Public Property Interactive As Boolean = True Implements Application.Interactive
        Public Property ScreenUpdating As Boolean = True Implements Application.ScreenUpdating

        Public ReadOnly Property Ready As Boolean Implements Application.Ready
            Get
                Return True
            End Get
        End Property

        ''' <summary>The handle of Excel's main window the host hands in; zero (no window) when it hands none.</summary>
        Public Property MainWindowHandle As Integer

        Public ReadOnly Property Hwnd As Integer Implements Application.Hwnd
            Get
                Return MainWindowHandle
            End Get
        End Property

        Public ReadOnly Property WorksheetFunction As WorksheetFunction Implements Application.WorksheetFunction
            Get
                Return New MemoryWorksheetFunction()
            End Get
        End Property

        ''' <summary>Activates the range's sheet and selects the range.</summary>
        Public Sub [Goto](Optional Reference As Object = Nothing, Optional Scroll As Object = Nothing) Implements Application.Goto
            Dim target = TryCast(Reference, MemoryRange)
            If target Is Nothing Then Return
            target.Sheet.Activate()
            SelectRange(target)
        End Sub

        ''' <summary>What the user does in the next Save As dialog: True saves, False (when not set) cancels.</summary>
        Public Property SaveAsDialogAnswer As Boolean

        Public ReadOnly Property Dialogs As Dialogs Implements Application.Dialogs
            Get
                Return New MemoryDialogs(Me)
            End Get
        End Property

        ''' <summary>What the user answers the next input box with (False, Excel's answer to Cancel, when not set).</summary>
        Public Property InputBoxAnswer As Object

        Public Function InputBox(Prompt As String, Optional Title As Object = Nothing, Optional [Default] As Object = Nothing, Optional Left As Object = Nothing, Optional Top As Object = Nothing, Optional HelpFile As Object = Nothing, Optional HelpContextID As Object = Nothing, Optional Type As Object = Nothing) As Object Implements Application.InputBox
            Dim answer = InputBoxAnswer
            InputBoxAnswer = Nothing
            Return If(answer, CObj(False))
        End Function

        Public Event WorkbookOpen As AppEvents_WorkbookOpenEventHandler Implements Application.WorkbookOpen
        Public Event WorkbookBeforeClose As AppEvents_WorkbookBeforeCloseEventHandler Implements Application.WorkbookBeforeClose
        Public Event SheetSelectionChange As AppEvents_SheetSelectionChangeEventHandler Implements Application.SheetSelectionChange

        ''' <summary>Opens a new workbook with one empty sheet, as opening a file does, and raises WorkbookOpen.</summary>
        Public Function OpenWorkbook(name As String, Optional firstSheet As String = "Sheet1") As MemoryWorkbook
            Dim book = AddWorkbook(name)
            book.AddWorksheet(firstSheet)
            RaiseEvent WorkbookOpen(book)
            Return book
        End Function

        ''' <summary>Closes the workbook unless a WorkbookBeforeClose handler cancels; True when it closed.</summary>
        Public Function CloseWorkbook(book As MemoryWorkbook) As Boolean
            Dim cancel = False
            RaiseEvent WorkbookBeforeClose(book, cancel)
            If cancel Then Return False
            _workbooks.Remove(book)
            If ActiveWorkbook Is book Then ActiveWorkbook = _workbooks.FirstOrDefault()
            Return True
        End Function

        ''' <summary>Selects the range and raises SheetSelectionChange.</summary>
        Public Sub SelectRange(target As MemoryRange)
            Selection = target
            RaiseEvent SheetSelectionChange(target.Sheet, target)
        End Sub
    End Class

    Public Class MemoryWindow
        Implements Window

        Public ReadOnly Property Hwnd As Integer Implements Window.Hwnd
            Get
                Return 0
            End Get
        End Property
    End Class

    ''' <summary>Excel's worksheet functions the add-ins call, over the numbers of the cells given.</summary>
    Public Class MemoryWorksheetFunction
        Implements WorksheetFunction

        ''' <summary>The mean of the numeric cells; like Excel, fails when there are none.</summary>
        Public Function Average(Arg1 As Object) As Double Implements WorksheetFunction.Average
            Dim cells = DirectCast(Arg1, MemoryRange)
            Dim numbers As New List(Of Double)
            For Each value In cells.AllValues()
                If TypeOf value Is Double OrElse TypeOf value Is Integer OrElse TypeOf value Is Decimal OrElse TypeOf value Is Single OrElse TypeOf value Is Long Then
                    numbers.Add(Convert.ToDouble(value))
                End If
            Next
            If numbers.Count = 0 Then Throw New InvalidOperationException("Average: the cells hold no numbers (#DIV/0!).")
            Return numbers.Average()
        End Function

        ' How many of the cells are not empty.
        Public Function CountA(Arg1 As Object) As Double Implements WorksheetFunction.CountA
            Return DirectCast(Arg1, MemoryRange).AllValues().Count(Function(v) v IsNot Nothing)
        End Function
    End Class

''' <summary>Excel's built-in dialogs; each answers as the user is set to answer it.</summary>
    Public Class MemoryDialogs
        Implements Dialogs

        Private ReadOnly _application As MemoryApplication

        Public Sub New(application As MemoryApplication)
            _application = application
        End Sub

        Default Public ReadOnly Property Item(Index As XlBuiltInDialog) As Dialog Implements Dialogs.Item
            Get
                Return New MemoryDialog(_application, Index)
            End Get
        End Property
    End Class

    Public Class MemoryDialog
        Implements Dialog

        Private ReadOnly _application As MemoryApplication
        Private ReadOnly _kind As XlBuiltInDialog

        Public Sub New(application As MemoryApplication, kind As XlBuiltInDialog)
            _application = application
            _kind = kind
        End Sub

        ''' <summary>True when the user confirms the dialog.</summary>
        Public Function Show(Optional Arg1 As Object = Nothing, Optional Arg2 As Object = Nothing) As Boolean Implements Dialog.Show
            Return _kind = XlBuiltInDialog.xlDialogSaveAs AndAlso _application.SaveAsDialogAnswer
        End Function
    End Class

End Namespace
