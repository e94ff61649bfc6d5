using System;
using RenviTo.Stubs;

namespace RenviTo.Example
{
    /// <summary>
    /// Subscribes to a few of the control's events, has the control fire the events given on the
    /// command line as DISPID or DISPID=TEXT, and prints what the handlers received and what the
    /// control read back.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            var control = new DXSPDFComSDKEpUD();
            _DXSPDFComSDKEpUDEvents_Event events = DXSPDFComSDKEpUD.EventsOf(control);
            _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler afterOpenFile =
                () => Console.WriteLine("AfterOpenFile");
            events.AfterOpenFile += afterOpenFile;
            events.Ep_AfterAddComment += text => Console.WriteLine("Ep_AfterAddComment: " + text);
            events.AfterHyperlinkClicked += (ref string link) =>
            {
                Console.WriteLine("AfterHyperlinkClicked: " + link);
                link = "https://example.org/signed?from=" + Uri.EscapeDataString(link);
            };

            foreach (string arg in args)
            {
                string[] parts = arg.Split(new[] { '=' }, 2);
                object[] values = control.Fire(int.Parse(parts[0]), parts.Length == 2 ? new object[] { parts[1] } : new object[0]);
                if (values.Length == 1)
                {
                    Console.WriteLine("  the control reads back: " + values[0]);
                }
            }

            events.AfterOpenFile -= afterOpenFile;
            ((IDisposable)events).Dispose();
            Console.WriteLine("connection point references left: " + control.References);
        }
    }
}
