// Stand-in for the host application. The measuring application and its COM server are not on this
// machine; this is only its application object as far as the library's events need it: a
// connection point container whose connection point for IApplicationEvents is a small COM object
// made in C#, and a way to raise any of the events to every advised sink.
namespace PCDLRN.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class HostApplication : IConnectionPointContainer
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        private delegate int ReferenceMethod(IntPtr self);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);
        private delegate int NotImplementedMethod(IntPtr self, IntPtr argument);

        /// <summary>
        /// IUnknown's three slots, then IConnectionPoint's five; referenced for the object's life so
        /// that their function pointers stay valid.
        /// </summary>
        private readonly Delegate[] vtable;

        private readonly SortedDictionary<int, IApplicationEvents> sinks = new SortedDictionary<int, IApplicationEvents>();
        private IntPtr connectionPoint;
        private int references;
        private int lastCookie;

        public HostApplication()
        {
            NotImplementedMethod notImplemented = (self, argument) => E_NOTIMPL;
            vtable = new Delegate[]
            {
                (QueryInterfaceMethod)QueryInterface, (ReferenceMethod)AddRef, (ReferenceMethod)Release,
                notImplemented, notImplemented, (AdviseMethod)Advise, (UnadviseMethod)Unadvise, notImplemented
            };
            Events = CreateEvents(this);
        }

        /// <summary>
        /// The application's events, as the runtime gives them for the host's object.
        /// </summary>
        public IApplicationEvents_Event Events { get; }

        public int FindConnectionPointCalls { get; private set; }

        /// <summary>
        /// Sinks advised and not yet unadvised.
        /// </summary>
        public int Connections => sinks.Count;

        /// <summary>
        /// Whether anyone still holds a reference to the connection point.
        /// </summary>
        public bool ConnectionPointHeld => connectionPoint != IntPtr.Zero;

        /// <summary>
        /// Creates the provider that IApplicationEvents_Event names, for the given container, the way
        /// the runtime does when a handler is attached to a COM object.
        /// </summary>
        public static IApplicationEvents_Event CreateEvents(object container)
        {
            Type provider = typeof(IApplicationEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (IApplicationEvents_Event)Activator.CreateInstance(provider, flags, null, new[] { container }, null);
        }

        /// <summary>
        /// Raises one event, for instance <c>Raise(sink => sink.OnStartExecution())</c>, to every
        /// sink advised when the call begins.
        /// </summary>
        public void Raise(Action<IApplicationEvents> call)
        {
            foreach (IApplicationEvents sink in new List<IApplicationEvents>(sinks.Values))
            {
                call(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            FindConnectionPointCalls++;
            if (riid != typeof(IApplicationEvents).GUID)
            {
                throw new COMException("No such connection point.", CONNECT_E_NOCONNECTION);
            }
            if (connectionPoint == IntPtr.Zero)
            {
                // One block: the object's pointer to its vtable, then the vtable.
                connectionPoint = Marshal.AllocHGlobal(IntPtr.Size * (vtable.Length + 1));
                Marshal.WriteIntPtr(connectionPoint, connectionPoint + IntPtr.Size);
                for (int i = 0; i < vtable.Length; i++)
                {
                    Marshal.WriteIntPtr(connectionPoint, IntPtr.Size * (i + 1), Marshal.GetFunctionPointerForDelegate(vtable[i]));
                }
            }
            // Held across the wrap: the runtime's own QueryInterface and Release would free it else.
            AddRef(connectionPoint);
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
            Release(connectionPoint);
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            if (iid == IID_IUnknown || iid == typeof(IConnectionPoint).GUID)
            {
                AddRef(self);
                result = self;
                return S_OK;
            }
            result = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private int AddRef(IntPtr self)
        {
            return ++references;
        }

        private int Release(IntPtr self)
        {
            if (--references == 0)
            {
                Marshal.FreeHGlobal(connectionPoint);
                connectionPoint = IntPtr.Zero;
            }
            return references;
        }

        private int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = 0;
            IApplicationEvents events = Marshal.GetObjectForIUnknown(sink) as IApplicationEvents;
            if (events == null)
            {
                return CONNECT_E_CANNOTCONNECT;
            }
            cookie = ++lastCookie;
            sinks.Add(cookie, events);
            return S_OK;
        }

        private int Unadvise(IntPtr self, int cookie)
        {
            return sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
