// Stands in for the embedded browser's Windows Forms control. There is no browser engine here: the control
// becomes initialised when its handle is made, keeps the address it is asked to load and the title it is given,
// and a script run in it answers that no page is loaded.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public ChromiumWebBrowser(string address = "")
        {
            Address = address;
        }

        public string Address { get; private set; }

        public bool IsBrowserInitialized { get; private set; }

        public IRequestHandler RequestHandler { get; set; }

        public event EventHandler<IsBrowserInitializedChangedEventArgs> IsBrowserInitializedChanged;

        public event EventHandler<TitleChangedEventArgs> TitleChanged;

        public void Load(string url)
        {
            Address = url;
        }

        /// <summary>Raises TitleChanged, as the page does when it sets document.title.</summary>
        public void SetTitle(string title)
        {
            Text = title;
            TitleChanged?.Invoke(this, new TitleChangedEventArgs(title));
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "No page is loaded." });
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!IsBrowserInitialized)
            {
                IsBrowserInitialized = true;
                IsBrowserInitializedChanged?.Invoke(this, new IsBrowserInitializedChangedEventArgs(true));
            }
        }
    }
}
