// Stand-in for a native control's event source. The controls are a host that is not rebuilt and
// cannot run here (there is no COM on Linux); this gives the library's event providers a real COM
// object to work on, with only what they call: IConnectionPointContainer.FindConnectionPoint, and
// Advise and Unadvise on one connection point per event interface asked for. The caller plays the
// control: it raises an event on every sink advised for an event interface and reads the answers.
namespace LormeFen.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class StandInControl
    {
        readonly Dictionary<Guid, StandInConnectionPoint> connectionPoints = new Dictionary<Guid, StandInConnectionPoint>();

        public StandInControl()
        {
            var container = new UnmanagedObject(typeof(IConnectionPointContainer).GUID,
                new UnmanagedObject.Call(UnmanagedObject.NotImplemented),
                new FindConnectionPointCall(FindConnectionPoint));
            Object = Marshal.GetObjectForIUnknown(container.Pointer);
        }

        /// <summary>The control as the runtime sees it: a COM object.</summary>
        public object Object { get; }

        /// <summary>How often a provider has looked up a connection point.</summary>
        public int Lookups { get; private set; }

        /// <summary>The connection point handed out for an event interface, or null before that.</summary>
        public StandInConnectionPoint ConnectionPoint(Type eventInterface)
        {
            StandInConnectionPoint connectionPoint;
            connectionPoints.TryGetValue(eventInterface.GUID, out connectionPoint);
            return connectionPoint;
        }

        /// <summary>Raises an event on every sink advised for T, in the order they were advised.</summary>
        public void Raise<T>(Action<T> raise)
        {
            StandInConnectionPoint connectionPoint = ConnectionPoint(typeof(T));
            if (connectionPoint == null) return;
            foreach (object sink in new List<object>(connectionPoint.Sinks.Values))
            {
                raise((T)sink);
            }
        }

        delegate int FindConnectionPointCall(IntPtr self, ref Guid iid, out IntPtr connectionPoint);

        int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr connectionPoint)
        {
            Lookups++;
            StandInConnectionPoint found;
            if (!connectionPoints.TryGetValue(iid, out found))
            {
                found = new StandInConnectionPoint();
                connectionPoints.Add(iid, found);
            }
            connectionPoint = found.Native.Pointer;
            found.Native.AddRef(connectionPoint);
            return 0;
        }
    }

    public sealed class StandInConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        int lastCookie;

        internal StandInConnectionPoint()
        {
            UnmanagedObject.Call notImplemented = UnmanagedObject.NotImplemented;
            Native = new UnmanagedObject(typeof(IConnectionPoint).GUID,
                notImplemented, notImplemented, new AdviseCall(Advise), new UnadviseCall(Unadvise), notImplemented);
        }

        internal UnmanagedObject Native { get; }

        /// <summary>The sinks advised and not unadvised, by cookie.</summary>
        public SortedDictionary<int, object> Sinks { get; } = new SortedDictionary<int, object>();

        /// <summary>References the runtime holds; 0 once it has released the connection point.</summary>
        public int References { get { return Native.References; } }

        delegate int AdviseCall(IntPtr self, IntPtr sink, out int cookie);

        delegate int UnadviseCall(IntPtr self, int cookie);

        int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = ++lastCookie;
            Sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            return 0;
        }

        int Unadvise(IntPtr self, int cookie)
        {
            return Sinks.Remove(cookie) ? 0 : CONNECT_E_NOCONNECTION;
        }
    }

    /// <summary>
    /// An unmanaged object whose vtable is IUnknown followed by the given calls, answering
    /// QueryInterface for IUnknown and one interface. It is never freed: the runtime may release
    /// it from a finalizer after its control is gone, so its calls are kept alive for good.
    /// </summary>
    sealed class UnmanagedObject
    {
        static readonly List<UnmanagedObject> KeptAlive = new List<UnmanagedObject>();

        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        static readonly Guid IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        readonly Guid iid;
        readonly Delegate[] calls;

        internal delegate int Call(IntPtr self, IntPtr argument);

        delegate int QueryInterfaceCall(IntPtr self, ref Guid iid, out IntPtr result);

        delegate int ReferenceCall(IntPtr self);

        internal UnmanagedObject(Guid iid, params Delegate[] methods)
        {
            this.iid = iid;
            calls = new Delegate[3 + methods.Length];
            calls[0] = new QueryInterfaceCall(QueryInterface);
            calls[1] = new ReferenceCall(AddRef);
            calls[2] = new ReferenceCall(Release);
            methods.CopyTo(calls, 3);
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * calls.Length);
            for (int i = 0; i < calls.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(calls[i]));
            }
            Pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(Pointer, vtable);
            lock (KeptAlive) KeptAlive.Add(this);
        }

        internal IntPtr Pointer { get; }

        internal int References { get; private set; }

        internal static int NotImplemented(IntPtr self, IntPtr argument)
        {
            return E_NOTIMPL;
        }

        internal int AddRef(IntPtr self)
        {
            return ++References;
        }

        int Release(IntPtr self)
        {
            return --References;
        }

        int QueryInterface(IntPtr self, ref Guid requested, out IntPtr result)
        {
            if (requested == IUnknown || requested == iid)
            {
                AddRef(self);
                result = self;
                return 0;
            }
            result = IntPtr.Zero;
            return E_NOINTERFACE;
        }
    }
}
