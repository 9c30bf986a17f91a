/*
 * Declares the table-view contract for Reviewer tables. It defines delegate types for the
 * notifications a view raises, enums for scrolling, navigation commands, update and selection
 * modes, paging and saving, and the IRevTableView interface itself. A view is bound to one
 * IRevTable and receives records through UpdateView. It reports user actions such as selection,
 * sorting, grouping, editing and paging back through its events, and Unbind and DisposeView end
 * the binding.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.Production.Engine;
using System.ComponentModel;

namespace ESRI.Reviewer.Desktop
{
	public delegate void SelectionChangedHandler(Object sender,
		UpdateSelectionEventArgs e);

	public delegate void VisibleChangedHandler(Object sender,
		bool IsVisible);

	public delegate void ViewRefreshedHandler(Object sender,
		System.EventArgs e);

	public delegate void ViewBindingHandler(Object sender,
        IRevTable ipRevTable);

	public delegate void ViewUnbindingHandler(Object sender,
		System.EventArgs e);

	public delegate void RecordUpdatedHandler(Object sender,
		RevTableRecord updatedRecord);

	public delegate void ViewDisposedHandler(Object sender,
		System.EventArgs e);

    /// <summary>
    /// Takes no arguments, as does RevTableSimplePropertyChange; every other delegate here takes a
    /// sender.
    /// </summary>
    public delegate void SimpleEvent();

	public delegate void SortChangedHandler(Object sender,
        System.EventArgs e);

	public delegate void GroupChangedHandler(Object sender,
        System.EventArgs e);

	public delegate void DefinitionQueryChangedHandler(Object sender,
        string strDefinitionQuery);

	public delegate void StartEditingHandler(Object sender,
        System.EventArgs e);

	public delegate void StopEditingHandler(Object sender,
        EditorOptionArgs e);

	public delegate void ExecuteViewCommandHandler(Object sender,
        ExecuteCommandEventArgs e);

	public delegate void FieldsChangedHandler(object sender,
        RevTableFields fields);

	public delegate void GroupRecordCollapsedHandler(Object sender, 
		GroupRecordEventArgs e);

	public delegate void GroupRecordExpandedHandler(Object sender, 
		GroupRecordEventArgs e);

	public delegate void PageRequestHandler(Object sender,
		PageRequestEventArgs e);

	/// <summary>
	/// Identifies the refreshed record only by an integer ID rather than a RevTableRecord.
	/// </summary>
	public delegate void RecordRefreshedHandler(Object sender,
		int RecordID);

	public delegate void RevTableSimplePropertyChange();


	/// <summary>
	/// ViewScrollOrientation specifies the orientation of the table view scroll bar.
	/// </summary>
	public enum ViewScrollOrientation
	{
		reviewerVSOVertical,
		reviewerVSOHorizontal
	};

	/// <summary>
	/// ViewCommand specifies the commands used for moving the "cursor" 
	/// to various locations in the View---for example, to the next Record, the last Record,
	/// to show all records, etc.
	/// </summary>
	public enum ViewCommand
	{
		reviewerVCFirstRecord,
		reviewerVCLastRecord,
		reviewerVCNextRecord,
		reviewerVCPreviousRecord,
		/// <summary>
		/// The explicit 7 leaves 4 through 6 without a member. The commands after it count on from
		/// 7, from ShowSelectedRecords at 8 to GenerateStats at 16, so inserting a member here
		/// renumbers every later one.
		/// </summary>
		reviewerVCShowAllRecords = 7,
		reviewerVCShowSelectedRecords,
		reviewerVCNavigateToRecord,
		reviewerVCUndoEdit,
		reviewerVCRedoEdit,
		reviewerVCExport,
		reviewerVCInvertSelection,
		reviewerVCSelectAll,
		reviewerVCClearSelection, 
		reviewerVCGenerateStats
	};

	/// <summary>
	/// UpdateViewMode specifies the mode used for updating the Table View.
	/// </summary>
	public enum UpdateViewMode
	{
		/// <summary>
		/// Values start at 0 in declared order, so Append is 0 and Insert is 5.
		/// </summary>
		reviewerUVMAppend,
		reviewerUVMPrepend,
		reviewerUVMReload,
		reviewerUVMUpdate,
		reviewerUVMDelete,
		reviewerUVMInsert
	};


    public enum PropertyDisplayType
    {
        AsValue,
        AsValueList,
        AsImage
    }

    public enum SaveOption
    {
        DoNotAutoSave,
        AutoSaveNoConflict,
        AutoSaveAll,
        KeepEditsAndContinue
    }

	/// <summary>
	/// Mode describing how the SelectedRecords method will update the currently
	/// selected records with new information
	/// </summary>
	public enum UpdateSelectionType
	{
		reviewerUSTAppend,
		reviewerUSTUpdate,
		reviewerUSTClear,
		reviewerUSTRemove
	};

	public enum PageDirection
	{
		reviewerPDNext,
		reviewerPRPrevious,
		reviewerPRCurrent
	}

	/// <summary>
	/// Interface describing basic functionality of a Table "View" object
	/// </summary>
	public interface IRevTableView
	{
		RevTableRecord ActiveRecord { get; set; }
		void Bind(ESRI.Production.Engine.IRevTable ipRevTable);
		void DisposeView();
		bool IsVisible(RevTableRecord record);
		void RefreshView();
        void SetWordWrap(bool blnWrapText);
		void SelectAllRecords();
		RevTableState TableState { get; }
		void Unbind();
		/// <summary>
		/// Takes a flat record list plus a mode that says whether to append, prepend, reload,
		/// update, delete or insert. The overload below takes grouped records instead, and both
		/// return a bool for success.
		/// </summary>
		bool UpdateView(BindingList<RevTableRecord> revTableRecords, UpdateViewMode updateMode);
		bool UpdateView(RevTableGroupList revGroupRecords);
		/// <summary>
		/// Selection arrives as a list of integers, not as records.
		/// </summary>
		void UpdateSelectedRecords(IList<int> listSelectedRecords);
		bool ViewEnabled {get; set;}
		void ScrollIntoView(RevTableRecord record);
		void InitializeLayout();
		RevTableRecord TopRecord { get; set; }
		/// <summary>
		/// Can only be set: callers tell the view whether editing is under way but cannot read that
		/// back.
		/// </summary>
		bool BeingEdited { set; }
		RevTableFields Fields { get; }

		/// <summary>
		/// ExecuteCommand, SelectionChanged, StopEditing, PageRequest and the group collapse and
		/// expand events carry their own argument types. The refresh, unbind, dispose, sort,
		/// group-change and start-editing events use plain EventArgs.
		/// </summary>
		event ExecuteViewCommandHandler ExecuteCommand;
		event SelectionChangedHandler SelectionChanged;
		event VisibleChangedHandler VisibleChanged;
		event ViewRefreshedHandler ViewRefreshed;
		event ViewBindingHandler ViewBinding;
		event ViewUnbindingHandler ViewUnbinding;
		event RecordUpdatedHandler RecordUpdated;
		event ViewDisposedHandler Disposed;
		event SortChangedHandler SortChanged;
		event GroupChangedHandler GroupChanged;
		event DefinitionQueryChangedHandler DefinitionQueryChanged;
		event StartEditingHandler StartEditing;
		event StopEditingHandler StopEditing;
		event FieldsChangedHandler FieldsChanged;
		event GroupRecordCollapsedHandler GroupRecordCollapsed;
		event GroupRecordExpandedHandler GroupRecordExpanded;
		event PageRequestHandler PageRequest;
		event RecordRefreshedHandler RecordRefreshed;
	}
}
