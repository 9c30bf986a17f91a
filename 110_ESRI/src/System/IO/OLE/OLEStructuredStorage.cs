using System;
using System.Runtime.InteropServices;

namespace System.IO.OLE
{
	/// <summary>
	/// Provides methods to create and access OLE compound documents and OLE structured storages
	/// </summary>
	[ComVisible(false)]
    public class OLEStructuredStorage : IDisposable
	{
		#region Private Members
		/// <summary>
		/// This holds the open COM storage, which one of the open or create methods sets. Dispose
		/// releases it.
		/// </summary>
		private IStorage m_ipStorage;

		/// <summary>
		/// This flag keeps Dispose from releasing the COM object twice, and FileName checks it to
		/// refuse access after disposal.
		/// </summary>
		private bool m_blnDisposed;
		#endregion Private Members

		#region Win 32 API parameters
		/// <summary>
		/// The storage interface is passed by ref and filled in on success. CreateStorage detects
		/// failure by seeing it still null, not by reading the return code.
		/// </summary>
		[DllImport("ole32.dll",SetLastError=true)]
		static extern int StgCreateStorageEx(
			[MarshalAs(UnmanagedType.LPWStr)]string pwcsName,
			[MarshalAs(UnmanagedType.U4)] STGM grfMode,  
			STGFMT stgfmt, 
			[MarshalAs(UnmanagedType.U4)] int grfAttrs,  
			IntPtr pStgOptions,  
			IntPtr reserved2,  
			ref Guid riid, 
			[MarshalAs(UnmanagedType.Interface)] ref IStorage ppObjectOpen) ;

		/// <summary>
		/// This is bound to the StgOpenStorage entry point even though the managed name ends in Ex.
		/// </summary>
		[DllImport("ole32.dll",EntryPoint="StgOpenStorage",CharSet=CharSet.Auto,SetLastError=true,CallingConvention= CallingConvention.StdCall)]
		static extern int StgOpenStorageEx(
			[MarshalAs(UnmanagedType.LPWStr)] string pwcsName,
			IStorage pstgPriority,
			int grfMode ,
			IntPtr snbExclude ,
			int intReserved,
			[MarshalAs(UnmanagedType.Interface)] out IStorage ipStorage
			) ;

		#endregion Win 32 API parameters

		#region Private Variables 

		/// <summary>
		/// The file name is set only after a storage has been opened or created.
		/// </summary>
		private string m_strFileName="";

		#endregion Private Variables 

		/// <summary>
		/// Constructs a new OLEStructuredStorage instance
		/// </summary>
		public OLEStructuredStorage()
		{
		}

		/// <summary>
		/// Open storage for read only access
		/// </summary>
		/// <param name="strFileName">storage file name</param>
		public void OpenStorage(string strFileName)
		{
			// Every failure inside the try block, including the specific errors thrown below, is
			// wrapped as "Unable to open storage" with the original error kept as the inner
			// exception.
			try
			{
				int intResult=0;
				// The storage is opened read-only, denying writes to others, so readers can share
				// the file but writers are blocked.
				intResult = StgOpenStorageEx(
					strFileName,
					null,
					(int)STGM.STGM_READ|(int)STGM.STGM_SHARE_DENY_WRITE,
					IntPtr.Zero,
					0,
					out m_ipStorage);
				// A non-zero result is an HRESULT, which is matched against the known storage
				// errors below.
				if (intResult != 0)
				{
					enumStorageErrors eError = (enumStorageErrors) intResult;
					switch (eError)
					{
						case (enumStorageErrors.STG_E_INVALIDPOINTER):
						{
							throw (new Exception("Invalid Pointer: Indicates an invalid pointer in the ppObjectOpen parameter."));
						}
						case (enumStorageErrors.STG_E_INVALIDPARAMETER):
						{
							throw (new Exception("Invalid Parameter: Indicates an invalid value for the grfAttrs, reserved1, reserved2, grfMode, or stgfmt parameters. Can occur if the FILE_FLAG_NO_BUFFERING flag is specified for grfAttrs, but the sector size of the file is not an integer multiple of the sector size of the underlying disk."));
						}

						case (enumStorageErrors.STG_E_INVALIDFLAG):
						{
							throw (new Exception("Invalid Flag: Indicates an invalid flag combination in the grfMode pointer; this includes both the STGM_DELETEONRELEASE and STGM_CONVERT flag."));
						}
						case (enumStorageErrors.STG_E_INVALIDNAME):
						{
							throw (new Exception("Invalid Name: Indicates an invalid name in the pwcsName parameter."));
						}
						case (enumStorageErrors.STG_E_INVALIDFUNCTION):
						{
							throw (new Exception("Invalid Function: Indicates that the grfMode is set to STGM_DELETEONRELEASE."));
						}
							
						case (enumStorageErrors.STG_E_LOCKVIOLATION):
						{
							throw (new Exception("Lock Violation: Indicates that access was denied because another caller has the file open and locked."));
						}
						case (enumStorageErrors.STG_E_SHAREVIOLATION):
						{
							throw (new Exception("Share Violation : Indicates that access was denied because another caller has the file open and locked."));
						}
						case (enumStorageErrors.STG_E_UNIMPLEMENTEDFUNCTION):
						{
							throw (new Exception("Unimplemented function : Indicates that the StgOpenStorageEx function is not implemented by the operating system. In this case, use the StgOpenStorage function. "));
						}
						case (enumStorageErrors.STG_E_INCOMPLETE):
						{
							throw (new Exception("Incomplete: Indicates that the file cannot be opened because it is on a high-latency device. This can only occur if the riid parameter is IID_IPropertySetStorage, and the stgfmt parameter is STGFMT_FILE."));
						}
						case (enumStorageErrors.STG_E_ACCESSDENIED):
						{
							throw (new Exception("Access Denied : Indicates that the file cannot be opened because the underlying storage device does not allow such access to the current user. When opening the storage object in transacted mode (STGM_TRANSACTED), this error may also indicate that a temporary"));
						}
						// A failure code not listed above raises a general exception carrying the
						// result code.
						default:
						{
							throw (new Exception("Open storage failed with result code 0x" + intResult.ToString("X8")));
						}
					}
				}
			}
			catch(Exception e )
			{
				throw new Exception("Unable to open storage",e);
			}
			// This is reached only when no exception was thrown.
			m_strFileName = strFileName;
		}
		
		/// <summary>
		/// Open storage for modifcation 
		/// </summary>
		/// <param name="strFileName">storage file name</param>
		public void ModifyStorage(string strFileName)
		{
			// The return code is ignored. Success is judged only by whether the interface came
			// back non-null.
			StgOpenStorageEx(
				strFileName,
				null,
				(int)STGM.STGM_READWRITE|(int)STGM.STGM_TRANSACTED,
				IntPtr.Zero,
				0,
				out m_ipStorage);
			if (m_ipStorage == null)
			{
				throw (new Exception("Unable to open storage"));
			}
			m_strFileName = strFileName;
		}

		/// <summary>
		/// Create storage on the file passed in.
		/// </summary>
		/// <param name="strFileName">file name for storage object.</param>
		public void CreateStorage(string strFileName)
		{
			// This is the IID requested for the interface that StgCreateStorageEx returns into
			// m_ipStorage.
			Guid myGuid = new Guid("0000000B-0000-0000-C000-000000000046");
			// STGM_CREATE replaces any existing file with the same name.
			StgCreateStorageEx(strFileName,STGM.STGM_WRITE|STGM.STGM_CREATE|STGM.STGM_SHARE_EXCLUSIVE,STGFMT.STGFMT_DOCFILE,0,IntPtr.Zero,IntPtr.Zero,ref myGuid,ref m_ipStorage);
			if (m_ipStorage == null)
			{
				throw (new Exception("Unable to create storage"));
			}
			m_strFileName = strFileName;
		
		}

		/// <summary>
		/// Opens a stream in the currently opended storage object.
		/// </summary>
		/// <param name="strStreamName">name of the stream</param>
		/// <returns>Stream</returns>
		public IStream OpenStream(string strStreamName)
		{
			if (m_ipStorage == null)
			{
				throw new Exception("No storage availiable");
			}
			IStream ipStream = null;
			// STGM_SHARE_EXCLUSIVE is combined with read access here, so the stream is opened
			// exclusively and read-only.
			m_ipStorage.OpenStream(strStreamName, IntPtr.Zero, (uint)(STGM.STGM_READ |STGM.STGM_SHARE_EXCLUSIVE), 0, ref ipStream);
			return ipStream;
		}

		/// <summary>
		/// Opens a stream for modification.
		/// </summary>
		/// <param name="strStreamName">name of the stream</param>
		/// <returns>Stream</returns>
		public IStream ModifyStream(string strStreamName)
		{
			if (m_ipStorage == null)
			{
				throw new Exception("No storage availiable");
			}
			// After the storage check, this method returns null.
			return null;
		}
		/// <summary>
		/// Close opened storage file.
		/// </summary>
		public void CloseStorage()
		{
		}

		#region IDisposable Implementation

		~OLEStructuredStorage()
		{
			//
			// Do not re-create Dispose clean-up code here.
			Dispose(false);
		}

		/// <summary>
		/// Implementation of IDispose. Calls the protected member
		/// Dispose of this object
		/// </summary>
		public void Dispose()
		{
			//
			// Call custom clean-up method 
			Dispose(true);
			//
			// Take yourself off of the Finalization queue 
			// to prevent finalization code from executing a second time.
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Clean up any resources being used. 
		/// </summary>
		protected virtual void Dispose(bool blnDisposeManagedResources)
		{
			// The guard makes Dispose safe to call more than once, and from both the finalizer and
			// user code.
			if (!m_blnDisposed)
			{

				// Only a real COM wrapper is released. The flag is then set even if there was no
				// storage.
				if (m_ipStorage != null && Marshal.IsComObject(m_ipStorage))
				{
					Marshal.ReleaseComObject(m_ipStorage);
				}
				m_blnDisposed = true;
			}
		}
		#endregion IDisposable Implementation

		#region Public Properties

		/// <summary>
		/// Gets the file name of the OLE structured document.
		/// </summary>
		public string FileName
		{
			get
			{
				// Reading the name after disposal throws an exception instead of returning a stale
				// value.
				if (m_blnDisposed)
				{
					throw new Exception("Object is already disposed");
				}
				return (m_strFileName);
			}
		}
		#endregion
	}
}
