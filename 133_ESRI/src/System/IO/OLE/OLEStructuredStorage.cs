/*
 * Wraps the ole32 compound-file API. OpenStorage, ModifyStorage or CreateStorage fills the shared
 * m_ipStorage interface and records the file name. After that, OpenStream hands out named streams
 * from it. OpenStream throws if no storage has been opened or created first. Dispose or the
 * finalizer releases the COM storage once, and FileName throws after that.
 */
using System;
using System.Runtime.InteropServices;

namespace System.IO.OLE
{
	[ComVisible(false)]
	internal class OLEStructuredStorage : IDisposable
	{
		/// <summary>
		/// Root storage used by every stream call. It is null until an open or create call fills
		/// it, and Dispose releases it.
		/// </summary>
		private IStorage m_ipStorage;
		/// <summary>
		/// Set by the first Dispose call so that later calls, including the finalizer's, do not
		/// release the COM object twice.
		/// </summary>
		private bool m_blnDisposed;
		/// <summary>
		/// Starts empty, so FileName returns "" until an open or create call records a path.
		/// </summary>
		private string m_strFileName = "";

		/// <summary>
		/// Requests a storage through the interface id passed in riid and writes the result into
		/// ppObjectOpen by reference.
		/// </summary>
		[DllImport("ole32.dll", EntryPoint = "StgCreateStorageEx", SetLastError = true)]
		private static extern int StgCreateStorageEx([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, [MarshalAs(UnmanagedType.U4)] STGM grfMode, STGFMT stgfmt, [MarshalAs(UnmanagedType.U4)] int grfAttrs, IntPtr pStgOptions, IntPtr reserved2, ref Guid riid, [MarshalAs(UnmanagedType.Interface)] ref IStorage ppObjectOpen);

		/// <summary>
		/// The managed name differs from the bound entry point, StgOpenStorage. The int result is
		/// an HRESULT where zero means success.
		/// </summary>
		[DllImport("ole32.dll", EntryPoint = "StgOpenStorage", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern int StgOpenStorageEx([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgPriority, int grfMode, IntPtr snbExclude, int intReserved, [MarshalAs(UnmanagedType.Interface)] out IStorage ipStorage);

		public OLEStructuredStorage()
		{
		}

		/// <summary>
		/// Opens an existing compound file with a fixed mode and throws on any nonzero result. The
		/// file name is recorded only when the open succeeded.
		/// </summary>
		public void OpenStorage(string strFileName)
		{
			try
			{
				int nResult = 0;
				nResult = StgOpenStorageEx(strFileName, null, 32, IntPtr.Zero, 0, out m_ipStorage);

				if(nResult != 0)
				{
					// Casting the HRESULT to the enum lets known codes choose a specific message.
					// Any other code reaches the default branch, where X8 prints the int's bits,
					// so -1 would read 0xFFFFFFFF.
					enumStorageErrors eError = (enumStorageErrors)nResult;

					switch(eError)
					{
						case enumStorageErrors.STG_E_INVALIDPOINTER:
							throw new Exception("Invalid Pointer: Indicates an invalid pointer in the ppObjectOpen parameter.");
						case enumStorageErrors.STG_E_INVALIDPARAMETER:
							throw new Exception("Invalid Parameter: Indicates an invalid value for the grfAttrs, reserved1, reserved2, grfMode, or stgfmt parameters. Can occur if the FILE_FLAG_NO_BUFFERING flag is specified for grfAttrs, but the sector size of the file is not an integer multiple of the sector size of the underlying disk.");
						case enumStorageErrors.STG_E_INVALIDFLAG:
							throw new Exception("Invalid Flag: Indicates an invalid flag combination in the grfMode pointer; this includes both the STGM_DELETEONRELEASE and STGM_CONVERT flag.");
						case enumStorageErrors.STG_E_INVALIDNAME:
							throw new Exception("Invalid Name: Indicates an invalid name in the pwcsName parameter.");
						case enumStorageErrors.STG_E_INVALIDFUNCTION:
							throw new Exception("Invalid Function: Indicates that the grfMode is set to STGM_DELETEONRELEASE.");
						case enumStorageErrors.STG_E_LOCKVIOLATION:
							throw new Exception("Lock Violation: Indicates that access was denied because another caller has the file open and locked.");
						case enumStorageErrors.STG_E_SHAREVIOLATION:
							throw new Exception("Share Violation : Indicates that access was denied because another caller has the file open and locked.");
						case enumStorageErrors.STG_E_UNIMPLEMENTEDFUNCTION:
							throw new Exception("Unimplemented function : Indicates that the StgOpenStorageEx function is not implemented by the operating system. In this case, use the StgOpenStorage function. ");
						case enumStorageErrors.STG_E_INCOMPLETE:
							throw new Exception("Incomplete: Indicates that the file cannot be opened because it is on a high-latency device. This can only occur if the riid parameter is IID_IPropertySetStorage, and the stgfmt parameter is STGFMT_FILE.");
						case enumStorageErrors.STG_E_ACCESSDENIED:
							throw new Exception("Access Denied : Indicates that the file cannot be opened because the underlying storage device does not allow such access to the current user. When opening the storage object in transacted mode (STGM_TRANSACTED), this error may also indicate that a temporary");
						default:
							throw new Exception("Open storage failed with result code 0x" + nResult.ToString("X8"));
					}
				}
			}
			catch(Exception ex)
			{
				// Every exception from the try block, including the specific ones above, is
				// rewrapped here. Callers therefore always see "Unable to open storage", with the
				// detailed message as InnerException.
				throw new Exception("Unable to open storage", ex);
			}

			// Reached only on success, since every failure path above throws.
			m_strFileName = strFileName;
		}

		/// <summary>
		/// Opens with a different fixed mode. Success is judged only by whether the out interface
		/// came back non-null; the returned code is not examined and no detailed message is
		/// produced.
		/// </summary>
		public void ModifyStorage(string strFileName)
		{
			StgOpenStorageEx(strFileName, null, 65538, IntPtr.Zero, 0, out m_ipStorage);

			if(m_ipStorage == null)
				throw new Exception("Unable to open storage");

			m_strFileName = strFileName;
		}

		/// <summary>
		/// Creates a docfile with create, write and exclusive-share flags, asking for the interface
		/// identified by the GUID below. As in ModifyStorage, a null interface is the only failure
		/// signal.
		/// </summary>
		public void CreateStorage(string strFileName)
		{
			Guid riidStorage = new Guid("0000000B-0000-0000-C000-000000000046");
			StgCreateStorageEx(strFileName, STGM.STGM_CREATE | STGM.STGM_WRITE | STGM.STGM_SHARE_EXCLUSIVE, STGFMT.STGFMT_DOCFILE, 0, IntPtr.Zero, IntPtr.Zero, ref riidStorage, ref m_ipStorage);

			if(m_ipStorage == null)
				throw new Exception("Unable to create storage");

			m_strFileName = strFileName;
		}

		/// <summary>
		/// Requires an opened or created storage. Returns whatever the storage call left in
		/// ipStream, which starts as null.
		/// </summary>
		public IStream OpenStream(string strStreamName)
		{
			if(m_ipStorage == null)
				throw new Exception("No storage availiable");

			IStream ipStream = null;
			m_ipStorage.OpenStream(strStreamName, IntPtr.Zero, 16, 0, ref ipStream);
			return ipStream;
		}

		public IStream ModifyStream(string strStreamName)
		{
			if(m_ipStorage == null)
				throw new Exception("No storage availiable");

			return null;
		}

		public void CloseStorage()
		{
		}

		/// <summary>
		/// The finalizer is suppressed because Dispose(true) has already released the COM object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the storage the same way whether reached from Dispose or the finalizer, since
		/// the argument is not checked. The flag makes repeated calls do nothing.
		/// </summary>
		protected virtual void Dispose(bool blnDisposeManagedResources)
		{
			if(!m_blnDisposed)
			{
				// IsComObject guards ReleaseComObject, which throws for an object that is not a
				// runtime callable wrapper.
				if(m_ipStorage != null && Marshal.IsComObject(m_ipStorage))
					Marshal.ReleaseComObject(m_ipStorage);

				m_blnDisposed = true;
			}
		}

		~OLEStructuredStorage()
		{
			Dispose(false);
		}

		/// <summary>
		/// Path from the last successful open or create, or "" before one. Throws once the object
		/// is disposed.
		/// </summary>
		public string FileName
		{
			get
			{
				if(m_blnDisposed)
					throw new Exception("Object is already disposed");

				return m_strFileName;
			}
		}
	}
}
