#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{


	/// <summary>
	/// Sink helper is provided for backward compatibility with .NET COM Interop. 
	/// Generally it is recommended to use C# events or VB.NET event handlers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public  sealed class IFileEvents_SinkHelper : IFileEvents
	{
			/// <summary>
			/// Holds 0 from construction. Nothing in this class reads or changes it, so any other
			/// value comes from code outside the class.
			/// </summary>
			public int m_dwCookie;

			/// <summary>
			/// One public field per event. Assigning a delegate turns that event on, and assigning
			/// null turns it off again. Each field holds a single delegate, so a plain assignment
			/// replaces any handler stored there before.
			/// </summary>
			public IFileEvents_BeforeFileAddEventHandler m_BeforeFileAddDelegate;

			public IFileEvents_AfterFileAddEventHandler m_AfterFileAddDelegate;

			public IFileEvents_BeforeFileDeleteEventHandler m_BeforeFileDeleteDelegate;

			public IFileEvents_AfterFileDeleteEventHandler m_AfterFileDeleteDelegate;

			public IFileEvents_BeforeFileCheckInEventHandler m_BeforeFileCheckInDelegate;

			public IFileEvents_AfterFileCheckInEventHandler m_AfterFileCheckInDelegate;

			public IFileEvents_BeforeFileCheckOutEventHandler m_BeforeFileCheckOutDelegate;

			public IFileEvents_AfterFileCheckOutEventHandler m_AfterFileCheckOutDelegate;

			public IFileEvents_BeforeFileUndoCheckOutEventHandler m_BeforeFileUndoCheckOutDelegate;

			public IFileEvents_AfterFileUndoCheckOutEventHandler m_AfterFileUndoCheckOutDelegate;

			public IFileEvents_BeforeFileGetLocalCopyEventHandler m_BeforeFileGetLocalCopyDelegate;

			public IFileEvents_AfterFileGetLocalCopyEventHandler m_AfterFileGetLocalCopyDelegate;

			/// <summary>
			/// Publishing has only a "before" handler here. No "after" notification for publish is
			/// forwarded by this sink.
			/// </summary>
			public IFileEvents_BeforeFilePublishEventHandler m_BeforeFilePublishDelegate;

			/// <summary>
			/// The version and unpublish events take IFileEventArgs, not IProductLibraryEventArgs.
			/// A handler assigned here must match that delegate type.
			/// </summary>
			public IFileEvents_BeforeDeleteFileVersionEventHandler m_BeforeDeleteFileVersionDelegate;

			public IFileEvents_BeforeRestoreFileVersionEventHandler m_BeforeRestoreFileVersionDelegate;

			public IFileEvents_BeforeUnpublishFileEventHandler m_BeforeUnpublishFileDelegate;

			/// <summary>
			/// The constructor is internal, so only this assembly can create a sink. Callers
			/// outside it can only reach one that is handed to them.
			/// </summary>
			internal IFileEvents_SinkHelper()
			{
				// Every handler starts out null, so each event is ignored until a delegate is
				// assigned to its field.
				m_dwCookie = 0;
				m_BeforeFileAddDelegate = null;
				m_AfterFileAddDelegate = null;
				m_BeforeFileDeleteDelegate = null;
				m_AfterFileDeleteDelegate = null;
				m_BeforeFileCheckInDelegate = null;
				m_AfterFileCheckInDelegate = null;
				m_BeforeFileCheckOutDelegate = null;
				m_AfterFileCheckOutDelegate = null;
				m_BeforeFileUndoCheckOutDelegate = null;
				m_AfterFileUndoCheckOutDelegate = null;
				m_BeforeFileGetLocalCopyDelegate = null;
				m_AfterFileGetLocalCopyDelegate = null;
				m_BeforeFilePublishDelegate = null;
				m_BeforeDeleteFileVersionDelegate = null;
				m_BeforeRestoreFileVersionDelegate = null;
				m_BeforeUnpublishFileDelegate = null;
			}

			#region "Events Implementation"
			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeFileAdd(IProductLibraryEventArgs a)
			{
				// With no handler assigned, the notification is dropped and the method returns
				// normally. The caller sees no error.
				if (m_BeforeFileAddDelegate ==null)
					return;
				// The argument object is passed through unchanged. An exception thrown by the
				// handler is not caught here, so it propagates back to the caller of
				// BeforeFileAdd.
				m_BeforeFileAddDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void AfterFileAdd(IProductLibraryEventArgs a)
			{
				if (m_AfterFileAddDelegate ==null)
					return;
				m_AfterFileAddDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeFileDelete(IProductLibraryEventArgs a)
			{
				if (m_BeforeFileDeleteDelegate ==null)
					return;
				m_BeforeFileDeleteDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void AfterFileDelete(IProductLibraryEventArgs a)
			{
				if (m_AfterFileDeleteDelegate ==null)
					return;
				m_AfterFileDeleteDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeFileCheckIn(IProductLibraryEventArgs a)
			{
				if (m_BeforeFileCheckInDelegate ==null)
					return;
				m_BeforeFileCheckInDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void AfterFileCheckIn(IProductLibraryEventArgs a)
			{
				if (m_AfterFileCheckInDelegate ==null)
					return;
				m_AfterFileCheckInDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeFileCheckOut(IProductLibraryEventArgs a)
			{
				if (m_BeforeFileCheckOutDelegate ==null)
					return;
				m_BeforeFileCheckOutDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void AfterFileCheckOut(IProductLibraryEventArgs a)
			{
				if (m_AfterFileCheckOutDelegate ==null)
					return;
				m_AfterFileCheckOutDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeFileUndoCheckOut(IProductLibraryEventArgs a)
			{
				if (m_BeforeFileUndoCheckOutDelegate ==null)
					return;
				m_BeforeFileUndoCheckOutDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void AfterFileUndoCheckOut(IProductLibraryEventArgs a)
			{
				if (m_AfterFileUndoCheckOutDelegate ==null)
					return;
				m_AfterFileUndoCheckOutDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeFileGetLocalCopy(IProductLibraryEventArgs a)
			{
				if (m_BeforeFileGetLocalCopyDelegate ==null)
					return;
				m_BeforeFileGetLocalCopyDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void AfterFileGetLocalCopy(IProductLibraryEventArgs a)
			{
				if (m_AfterFileGetLocalCopyDelegate ==null)
					return;
				m_AfterFileGetLocalCopyDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeFilePublish(IProductLibraryEventArgs a)
			{
				if (m_BeforeFilePublishDelegate ==null)
					return;
				m_BeforeFilePublishDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeDeleteFileVersion(IFileEventArgs a)
			{
				// This follows the same rule as the other events: a null handler means the
				// notification is ignored, and anything else receives the arguments exactly as
				// given.
				if (m_BeforeDeleteFileVersionDelegate ==null)
					return;
				m_BeforeDeleteFileVersionDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeRestoreFileVersion(IFileEventArgs a)
			{
				if (m_BeforeRestoreFileVersionDelegate ==null)
					return;
				m_BeforeRestoreFileVersionDelegate(a);
			}

			/// <summary>
			/// Sink helper is provided for backward compatibility with .NET COM Interop. 
			/// Generally it is recommended to use C# events or VB.NET event handlers.
			/// </summary>
			public void BeforeUnpublishFile(IFileEventArgs a)
			{
				// This is a "before" notification only. The sink has no matching "after" handler
				// for unpublishing.
				if (m_BeforeUnpublishFileDelegate ==null)
					return;
				m_BeforeUnpublishFileDelegate(a);
			}
			#endregion
	}
}
#pragma warning restore 1591
