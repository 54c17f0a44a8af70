// Stand-in for the COM server whose events these are. It plays the COM object as its event
// provider sees it: a connection point container with one connection point, for _ISkypeEvents,
// and it raises notifications on the sinks advised there. The connection point is a real COM
// object, built from a table of function pointers, since its holders release it with
// Marshal.ReleaseComObject.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using SKYPE4COMLib;

namespace StandIn
{
    public class EventSource : IConnectionPointContainer
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid riid, out IntPtr ppv);
        private delegate int ReferenceMethod(IntPtr self);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);
        // GetConnectionInterface, GetConnectionPointContainer and EnumConnections: never called.
        private delegate int UnusedMethod(IntPtr self, IntPtr result);

        // The delegates behind the function pointers; they live as long as this object.
        private readonly Delegate[] methods;
        private readonly IntPtr connectionPoint;
        private readonly SortedDictionary<int, _ISkypeEvents> sinks = new SortedDictionary<int, _ISkypeEvents>();
        private int lastCookie;

        public EventSource()
        {
            methods = new Delegate[]
            {
                new QueryInterfaceMethod(QueryInterface),
                new ReferenceMethod(AddRef),
                new ReferenceMethod(Release),
                new UnusedMethod(NotImplemented),
                new UnusedMethod(NotImplemented),
                new AdviseMethod(Advise),
                new UnadviseMethod(Unadvise),
                new UnusedMethod(NotImplemented),
            };
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
            for (int i = 0; i < methods.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            }
            connectionPoint = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(connectionPoint, vtable);
        }

        // The references that the connection point's holders hold: 0 once all have released it.
        public int ReferenceCount { get; private set; }

        public int SinkCount
        {
            get { return sinks.Count; }
        }

        // The server acting: raises one notification on every advised sink, in the order advised.
        public void Fire(Action<_ISkypeEvents> notification)
        {
            foreach (_ISkypeEvents sink in new List<_ISkypeEvents>(sinks.Values))
            {
                notification(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_ISkypeEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            if (riid == IID_IUnknown || riid == typeof(IConnectionPoint).GUID)
            {
                ppv = self;
                AddRef(self);
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private int AddRef(IntPtr self)
        {
            return ++ReferenceCount;
        }

        private int Release(IntPtr self)
        {
            return --ReferenceCount;
        }

        private int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = ++lastCookie;
            sinks.Add(cookie, (_ISkypeEvents)Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        private int Unadvise(IntPtr self, int cookie)
        {
            return sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }

        private int NotImplemented(IntPtr self, IntPtr result)
        {
            return E_NOTIMPL;
        }
    }
}
