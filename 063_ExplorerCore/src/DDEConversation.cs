using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//The DDEListener class listens on its own hidden NativeWindow for a
//valid, supported DDE conversation and raises OnDDEExecute for each
//command that is received.

namespace ExplorerCore
{
    class DDEListener
    {

        private ListenerWindow _window;
        private bool _initialized;
        private string _app;
        private string _action;

        public event EventHandler<DDEExecuteArgs> OnDDEExecute;

        public DDEListener(string app, string action)
        {
            _app = app;
            _action = action;
            _window = new ListenerWindow(WndProc);
            // Default CreateParams give the hidden window that receives the conversation messages.
            // This window handle is sent as the sender of every ack.
            _window.CreateHandle(new CreateParams());
        }

        private bool WndProc(ref Message m)
        {
            //Examine original message, check for proper DDE initial conversation call
            //NOTE: Only one app and one action allowed
            switch(m.Msg)
            {
                case Win32.WM_DDE_INITIATE:
                    //Lookup our atom identifiers from the ATOM handler, keep them for processing
                    //note that both items are converted forcibly to ANSI prior to being added to the
                    //handler.  DDE apps in most cases always require ANSI encoded messages.
                    //REFERENCE: http://www.codeproject.com/Articles/3247/DDE-Guide?msg=1528921#xx1528921xx
                    ushort Atom = Win32.GlobalAddAtom(Marshal.StringToHGlobalAnsi(_app));
                    ushort Action = Win32.GlobalAddAtom(Marshal.StringToHGlobalAnsi(_action));

                    //Use int type here to keep bit operations synced and to aid code clarity.
                    int appatom = (int)m.LParam & 0xffff; //Lower 16 bits of LPARAM = app atom
                    // Cast to uint before the shift so the high word is read unsigned. An initiate
                    // with 0x8001 in the high word yields 0x8001, not a negative number.
                    int appaction = (int)((uint)((int)m.LParam & ~0xffff) >> 16); //Upper 16 bits of LPARAM = action atom

                    //Execute application sync by comparing from SYS atom identifier from sending application
                    //against the previously established atom handle.
                    if (Atom != appatom || Action != appaction)
                    {
                        //Failed page authorization, delete atom handle for safety and continue processing
                        //messages from Window handler.
                        Win32.GlobalDeleteAtom(Atom);
                        Win32.GlobalDeleteAtom(Action);
                        // Returning false lets the base window procedure handle a greeting for
                        // another app or topic, and no ack is sent.
                        return false;
                    }

                    // The acknowledgement carries our own app and topic atoms in the low and high
                    // words of lParam, the way the initiate message carried them.
                    IntPtr lpackpos = (IntPtr)((Action << 16) | Atom);
                    Win32.SendMessage(m.WParam, Win32.WM_DDE_ACK, _window.Handle, lpackpos);

                    // The atoms are deleted right after the synchronous SendMessage returns, so
                    // they only need to live for the length of that call.
                    Win32.GlobalDeleteAtom(Atom);
                    Win32.GlobalDeleteAtom(Action);
                    _initialized = true;
                    return true; //Handled the request, no more processing

                case Win32.WM_DDE_EXECUTE:
                    if (!_initialized)
                        return false; //Complete STOP! All Message processing since synchronization was not established
                    IntPtr golCommand = Win32.GlobalLock(m.LParam);
                    string sCommand = Marshal.PtrToStringAuto(golCommand);
                    // The command text is copied into a managed string before unlocking, so the
                    // handle is no longer read after this point.
                    Win32.GlobalUnlock(m.LParam);

                    // The ack holds the acknowledge bit (0x8000) in the status word and hands back the client's command
                    // handle in the second word, so the client can free it.
                    IntPtr lpackdata = Win32.PackDDElParam((uint)Win32.WM_DDE_ACK, (IntPtr)(0x8000), m.LParam);
                    Win32.PostMessage(m.WParam, Win32.WM_DDE_ACK, _window.Handle, lpackdata);

                    // An empty command gets the ack but raises no event.
                    if (sCommand.Length > 0 && OnDDEExecute != null)
                        OnDDEExecute(this, new DDEExecuteArgs { Command = sCommand });

                    return true; //Handled the request, no more processing

                case Win32.WM_DDE_TERMINATE:
                    if (!_initialized)
                        return false; //Complete STOP! All Message processing since synchronization was not established
                
                    //Sending application will/should notify of a TERMINATE call when all conversations are complete
                    Win32.PostMessage(m.WParam, Win32.WM_DDE_TERMINATE, _window.Handle, IntPtr.Zero);

                    // Clearing the flag means execute and terminate messages are passed to default
                    // handling until a new initiate matches.
                    _initialized = false;
                
                    return true; //Handled the request, no more processing

                default:
                    break;
            }
            return false; //Process other Window messages
        }

        private delegate bool WndProcDelegate(ref Message m);
        private class ListenerWindow : NativeWindow
        {
            private DDEListener.WndProcDelegate _wndProc;
            public ListenerWindow(WndProcDelegate wndProc)
            {
                _wndProc = wndProc;
            }
            protected override void WndProc(ref Message m)
            {
                // The listener runs first. Only the messages it leaves unhandled go on to default
                // processing.
                if (!_wndProc(ref m)) 
                    base.WndProc(ref m);
            }
        }
    }

    class DDEExecuteArgs : EventArgs
    {
        public string Command;
    }
}
