// Stand-in for the control that MSDataRepeaterLib.DataRepeaterClass names, and for its
// RepeaterBindings and RepeaterBinding. There is no COM or ActiveX here: these managed classes play
// the control, with only what the project's code, the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using MSDataRepeaterLib;

namespace Stubs
{
    /// <summary>
    /// The control: its DDataRepeaterEvents connection point, and the methods of IDataRepeater.
    /// </summary>
    public class DataRepeaterControl : IDataRepeater, IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<int, DDataRepeaterEvents> sinks = new Dictionary<int, DDataRepeaterEvents>();
        private int lastCookie;

        public int ConnectionPointsFound;
        public int AboutBoxCalls;
        public int RefreshCalls;

        public int SinkCount { get { return sinks.Count; } }

        /// <summary>
        /// Gives the connection point as a COM wrapper of this object, as the real control's is
        /// one, so that Marshal.ReleaseComObject accepts it.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(DDataRepeaterEvents).GUID)
                throw new COMException("No connection point for this interface", CONNECT_E_NOCONNECTION);
            ppCP = (IConnectionPoint)Wrap(this, Type.GetType("System.__ComObject"));
            ConnectionPointsFound++;
        }

        /// <summary>
        /// A COM wrapper of a managed object, of the given [ComImport] class, as the control's own
        /// objects reach a program.
        /// </summary>
        public static object Wrap(object managed, Type comClass)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(managed);
            object wrapper = Marshal.GetTypedObjectForIUnknown(unknown, comClass);
            Marshal.Release(unknown);
            return wrapper;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (DDataRepeaterEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No connection for this cookie", CONNECT_E_NOCONNECTION);
        }

        /// <summary>
        /// Fires an event into every advised sink; what a handler leaves in a ref argument of the
        /// call comes back to the caller.
        /// </summary>
        public void Fire(Action<DDataRepeaterEvents> raise)
        {
            foreach (DDataRepeaterEvents sink in sinks.Values.ToList())
                raise(sink);
        }

        public void AboutBox() { AboutBoxCalls++; }

        public void Refresh() { RefreshCalls++; }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }

    public class RepeaterBindingControl : RepeaterBinding
    {
        public string PropertyName;
        public string DataField;
        public string Key;
        private object tag;

        public object get_Tag() { return tag; }

        public void set_Tag(ref object pvTag) { tag = pvTag; }
    }

    /// <summary>
    /// The control's collection of field bindings. Remove takes a key, or a position counted
    /// from 1.
    /// </summary>
    public class RepeaterBindingsControl : IRepeaterBindings
    {
        public readonly List<RepeaterBindingControl> Bindings = new List<RepeaterBindingControl>();

        public RepeaterBinding Add(string bstrPropertyName, string bstrDataField, StdFormat.StdDataFormat pDataFormat = null, string btrKey = "")
        {
            RepeaterBindingControl binding = new RepeaterBindingControl { PropertyName = bstrPropertyName, DataField = bstrDataField, Key = btrKey };
            Bindings.Add(binding);
            return binding;
        }

        public void Remove(ref object pvItem)
        {
            string key = pvItem as string;
            Bindings.RemoveAt(key != null ? Bindings.FindIndex(b => b.Key == key) : Convert.ToInt32(pvItem) - 1);
        }

        public void Clear() { Bindings.Clear(); }

        public IEnumerator GetEnumerator() { return Bindings.GetEnumerator(); }
    }
}
