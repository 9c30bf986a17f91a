/*
 * Blocks a caller until a watched process goes away. Init registers a repeating thread-pool wait
 * with a 400 ms timeout on an unsignaled ManualResetEvent, so afnc runs every 400 ms and resets
 * the event while the process with ProcessId can be found. When ProcessId is 0 or the lookup
 * throws, the wait is unregistered with the event, which signals it and releases Sync. Set
 * ProcessId and call Init before Sync; without Init, Sync returns false.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;

using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
namespace ESRI.ImageServer.RPDefGenerator.Sync
{
	public class cSync
	{
		private ManualResetEvent mr;
		private Thread thread_;

        private Process process_;
		private int nId;
		private RegisteredWaitHandle rwh;
		private bool inCallback;
		private StaticLocalInitFlag inCallbackInit;
		public cSync()
		{
			nId = 0;
			inCallbackInit = new StaticLocalInitFlag();
		}
		public int ProcessId
		{
			get
			{
				return nId;
			}
			set
			{
				nId = value;
			}
		}

		public bool Init()
		{
			try
			{
				mr = new ManualResetEvent(false);
				winfo wi = new winfo();
				WaitOrTimerCallback d = new WaitOrTimerCallback(afnc);
				rwh = ThreadPool.RegisterWaitForSingleObject(mr, d, wi, 400, false);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool Sync()
		{
			if (mr == null)
				return false;
			mr.WaitOne();
			return true;
		}


		private void afnc(object obj_, bool bto)
		{
			// Locks the flag so inCallback is reset to false only on the first callback; re-entry
			// during that first pass throws IncompleteInitialization.
			Monitor.Enter(inCallbackInit);
			try
			{
				if (inCallbackInit.State == 0)
				{
					inCallbackInit.State = 2;
					inCallback = false;
				}
				else if (inCallbackInit.State == 2)
				{
					throw new IncompleteInitialization();
				}
			}
			finally
			{
				inCallbackInit.State = 1;
				Monitor.Exit(inCallbackInit);
			}
			if (inCallback)
				Console.WriteLine("already in callback!");

			inCallback = true;
			try
			{
				if (nId == 0)
				{
					rwh.Unregister(mr);
					return;
				}
				process_ = Process.GetProcessById(nId);

				mr.Reset();
			}
			catch (Exception)
			{
				rwh.Unregister(mr);
			}
			inCallback = false;
		}
		private class winfo
		{
			public string sInfo;
		}
	}
}
