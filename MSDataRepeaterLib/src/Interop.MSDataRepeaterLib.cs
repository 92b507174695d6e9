using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MSDataRepeaterLib 
{            
    [Guid("FC821375-D17B-11D0-A319-00AA00688B10")]	
    public enum AppearanceConstants
    {
        drpFlat,
        drp3D,
    }
        
    /// <summary>
    /// Receives the control's outgoing events through the DDataRepeaterEvents interface and relays
    /// each one to the delegate stored for it. ClassInterfaceType.None keeps COM from generating a
    /// class interface, so COM sees this object only through that event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DDataRepeaterEvents_SinkHelper : DDataRepeaterEvents {

        /// <summary>
        /// Starts at zero and is never changed by the code shown here. Whatever connects this sink
        /// to the control is expected to store its connection cookie here so the same link can be
        /// removed later.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field stays null until a handler is attached. Every event method checks
        /// its field first, so an event with no handler returns without doing anything.
        /// </summary>
        public DDataRepeaterEvents_ClickEventHandler m_ClickDelegate;
        public DDataRepeaterEvents_DblClickEventHandler m_DblClickDelegate;
        public DDataRepeaterEvents_KeyDownEventHandler m_KeyDownDelegate;
        public DDataRepeaterEvents_KeyUpEventHandler m_KeyUpDelegate;
        public DDataRepeaterEvents_KeyPressEventHandler m_KeyPressDelegate;
        public DDataRepeaterEvents_MouseDownEventHandler m_MouseDownDelegate;
        public DDataRepeaterEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public DDataRepeaterEvents_MouseUpEventHandler m_MouseUpDelegate;
        public DDataRepeaterEvents_ActiveRowChangedEventHandler m_ActiveRowChangedDelegate;
        public DDataRepeaterEvents_VisibleRecordsChangedEventHandler m_VisibleRecordsChangedDelegate;
        public DDataRepeaterEvents_CurrentRecordChangedEventHandler m_CurrentRecordChangedDelegate;
        public DDataRepeaterEvents_DataUpdateEventHandler m_DataUpdateDelegate;
        public DDataRepeaterEvents_RepeatedControlLoadedEventHandler m_RepeatedControlLoadedDelegate;
        public DDataRepeaterEvents_RepeatedControlUnloadEventHandler m_RepeatedControlUnloadDelegate;

        public void Click() {
            if (m_ClickDelegate != null) m_ClickDelegate();
        }
        public void DblClick() {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }
        /// <summary>
        /// The key code comes in by ref so the handler's change reaches the control. For example, a
        /// handler that sets it to zero hands back zero.
        /// </summary>
        public void KeyDown(ref short a, short b) {
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref a, b);
        }
        public void KeyUp(ref short a, short b) {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref a, b);
        }
        public void KeyPress(ref short a) {
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref a);
        }
        public void MouseDown(short a, short b, int c, int d) {
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(a, b, c, d);
        }
        public void MouseMove(short a, short b, int c, int d) {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(a, b, c, d);
        }
        public void MouseUp(short a, short b, int c, int d) {
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(a, b, c, d);
        }
        public void ActiveRowChanged() {
            if (m_ActiveRowChangedDelegate != null) m_ActiveRowChangedDelegate();
        }
        public void VisibleRecordsChanged() {
            if (m_VisibleRecordsChangedDelegate != null) m_VisibleRecordsChangedDelegate();
        }
        public void CurrentRecordChanged() {
            if (m_CurrentRecordChangedDelegate != null) m_CurrentRecordChangedDelegate();
        }
        /// <summary>
        /// The first argument is by ref so the handler can write a value back to the control.
        /// </summary>
        public void DataUpdate(ref bool a, object b, string c) {
            if (m_DataUpdateDelegate != null) m_DataUpdateDelegate(ref a, b, c);
        }
        public void RepeatedControlLoaded() {
            if (m_RepeatedControlLoadedDelegate != null) m_RepeatedControlLoadedDelegate();
        }
        public void RepeatedControlUnload() {
            if (m_RepeatedControlUnloadDelegate != null) m_RepeatedControlUnloadDelegate();
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal DDataRepeaterEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ActiveRowChangedDelegate = null;
            this.m_VisibleRecordsChangedDelegate = null;
            this.m_CurrentRecordChangedDelegate = null;
            this.m_DataUpdateDelegate = null;
            this.m_RepeatedControlLoadedDelegate = null;
            this.m_RepeatedControlUnloadDelegate = null;
        }
    }
}
