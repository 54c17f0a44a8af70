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

        // QueryInterface, AddRef and Release are static and keep the count in the object's own
        // memory, since the runtime may still release a wrapper while it shuts down.
        private static readonly QueryInterfaceMethod queryInterface = QueryInterface;
        private static readonly ReferenceMethod addRef = AddRef;
        private static readonly ReferenceMethod release = Release;

        // The delegates behind the function pointers; they live as long as this object.
        private readonly Delegate[] methods;
        private readonly IntPtr connectionPoint;
        private readonly SortedDictionary<int, _ISkypeEvents> sinks = new SortedDictionary<int, _ISkypeEvents>();
        private int lastCookie;

        public EventSource()
        {
            methods = new Delegate[]
            {
                queryInterface,
                addRef,
                release,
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
            // The object: its vtable pointer, then its reference count.
            connectionPoint = Marshal.AllocHGlobal(IntPtr.Size + sizeof(int));
            Marshal.WriteIntPtr(connectionPoint, vtable);
            Marshal.WriteInt32(connectionPoint, IntPtr.Size, 0);
        }

        // The references that the connection point's holders hold: 0 once all have released it.
        public int ReferenceCount
        {
            get { return Marshal.ReadInt32(connectionPoint, IntPtr.Size); }
        }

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

        private static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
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

        private static int AddRef(IntPtr self)
        {
            int count = Marshal.ReadInt32(self, IntPtr.Size) + 1;
            Marshal.WriteInt32(self, IntPtr.Size, count);
            return count;
        }

        private static int Release(IntPtr self)
        {
            int count = Marshal.ReadInt32(self, IntPtr.Size) - 1;
            Marshal.WriteInt32(self, IntPtr.Size, count);
            return count;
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
