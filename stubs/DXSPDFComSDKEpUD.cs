// A stand-in for the PDF signature ActiveX control, a Windows COM server that this machine doesn't
// have. It is the control's IConnectionPointContainer; its connection point for the events is a small
// native COM object, so that the runtime treats it as a real one; and it fires the control's events
// on the sinks advised there by DispId.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RenviTo.Stubs
{
    public sealed class DXSPDFComSDKEpUD : IConnectionPointContainer
    {
        const int S_OK = 0;
        const int E_NOTIMPL = unchecked((int)0x80004001);
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate int SelfMethod(IntPtr self);
        delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        delegate int UnadviseMethod(IntPtr self, int cookie);

        static readonly Dictionary<IntPtr, DXSPDFComSDKEpUD> controls = new Dictionary<IntPtr, DXSPDFComSDKEpUD>();

        // IUnknown, then IConnectionPoint in the order that ComTypes.IConnectionPoint declares:
        // GetConnectionInterface, GetConnectionPointContainer, Advise, Unadvise, EnumConnections.
        // Static, so that no delegate is collected while Mono's finalizers may still call Release.
        static readonly Delegate[] methods = {
            new QueryInterfaceMethod(QueryInterface), new SelfMethod(AddRef), new SelfMethod(Release),
            new SelfMethod(NotImplemented), new SelfMethod(NotImplemented),
            new AdviseMethod(Advise), new UnadviseMethod(Unadvise), new SelfMethod(NotImplemented) };
        static readonly IntPtr vtable = BuildVtable();

        readonly IntPtr connectionPoint = Marshal.AllocHGlobal(IntPtr.Size);
        readonly SortedList<int, object> sinks = new SortedList<int, object>();
        int lastCookie;

        /// <summary>The IID whose connection point this control serves.</summary>
        public Guid Events = typeof(_DXSPDFComSDKEpUDEvents).GUID;

        /// <summary>AddRef less Release on the connection point: what its holders still keep.</summary>
        public int References { get; private set; }

        public DXSPDFComSDKEpUD()
        {
            Marshal.WriteIntPtr(connectionPoint, vtable);
            lock (controls) controls.Add(connectionPoint, this);
        }

        /// <summary>
        /// What the .NET Framework does when a COM object is cast to _DXSPDFComSDKEpUDEvents_Event and
        /// Mono doesn't: creates the provider that the interface's [ComEventInterface] names, with it.
        /// </summary>
        public static _DXSPDFComSDKEpUDEvents_Event EventsOf(object control)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_DXSPDFComSDKEpUDEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DXSPDFComSDKEpUDEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
        }

        /// <summary>
        /// Calls the _DXSPDFComSDKEpUDEvents method with this DispId on every advised sink, in the
        /// order they were advised, and returns the arguments as the sinks left them.
        /// </summary>
        public object[] Fire(int dispId, params object[] args)
        {
            MethodInfo method = Array.Find(typeof(_DXSPDFComSDKEpUDEvents).GetMethods(),
                m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            foreach (object sink in new List<object>(sinks.Values))
            {
                method.Invoke(sink, args);
            }
            return args;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != Events)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        static IntPtr BuildVtable()
        {
            IntPtr table = Marshal.AllocHGlobal(methods.Length * IntPtr.Size);
            for (int i = 0; i < methods.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            }
            return table;
        }

        static DXSPDFComSDKEpUD Of(IntPtr self)
        {
            lock (controls) return controls[self];
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid != IID_IUnknown && iid != typeof(IConnectionPoint).GUID)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            ppv = self;
            AddRef(self);
            return S_OK;
        }

        static int AddRef(IntPtr self)
        {
            return ++Of(self).References;
        }

        static int Release(IntPtr self)
        {
            return --Of(self).References;
        }

        static int NotImplemented(IntPtr self)
        {
            return E_NOTIMPL;
        }

        // The sink arrives as the COM callable wrapper of a managed object; Mono's wrapper has no
        // IDispatch::Invoke, so the control keeps the managed object and calls it by reflection.
        static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            DXSPDFComSDKEpUD control = Of(self);
            cookie = ++control.lastCookie;
            control.sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        static int Unadvise(IntPtr self, int cookie)
        {
            return Of(self).sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
