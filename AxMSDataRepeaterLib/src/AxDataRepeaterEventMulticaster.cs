#pragma warning disable 1591

namespace AxMSDataRepeaterLib 
{

using System.Runtime.InteropServices;


    /// <summary>
    /// Multicaster - used to merge AxControlEvent and ControlEvent objects
    /// into multicast delegates
    ///</summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxDataRepeaterEventMulticaster : MSDataRepeaterLib.DDataRepeaterEvents
	{
		/// <summary>
		/// Events are forwarded to this wrapper. With ClassInterfaceType.None, COM reaches this
		/// sink only through the DDataRepeaterEvents interface it implements.
		/// </summary>
		private AxMSDataRepeaterLib.AxDataRepeater parent;

        /// <summary>
        /// Construct a new event sink
        ///</summary>
		public AxDataRepeaterEventMulticaster(AxMSDataRepeaterLib.AxDataRepeater parent)
		{
			this.parent = parent;
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void Click() 
		{
			// The wrapper, not this sink, is passed as sender, so handlers see the control they
			// subscribed to.
			parent.RaiseOnClickEvent(parent, new System.EventArgs());
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void DblClick() 
		{
			parent.RaiseOnDblClick(parent, new System.EventArgs());
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void KeyDown(ref short keyCode, short shift) 
		{
			DDataRepeaterEvents_KeyDownEvent e = 
				new DDataRepeaterEvents_KeyDownEvent(
					keyCode, 
					shift);
			parent.RaiseOnKeyDownEvent(parent,e);
			// Copy back only after the handlers have run. Whatever key code they leave in
			// e.keyCode returns to the control through the ref parameter, so reading it earlier
			// would drop their change.
			keyCode = e.keyCode;
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void KeyUp(ref short keyCode, short shift) 
		{
			DDataRepeaterEvents_KeyUpEvent e = 
				new DDataRepeaterEvents_KeyUpEvent(
					keyCode, 
					shift);
			parent.RaiseOnKeyUpEvent(parent,e);
			// As in KeyDown, the key code from the handlers goes back to the control.
			keyCode = e.keyCode;
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void KeyPress(ref short keyAscii) 
		{
			DDataRepeaterEvents_KeyPressEvent e = 
				new DDataRepeaterEvents_KeyPressEvent(
					keyAscii);
			parent.RaiseOnKeyPressEvent(parent,e);
			// Any key value a handler changes returns to the control the same way.
			keyAscii = e.keyAscii;
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void MouseDown(short button, short shift, int x, int y) 
		{
			DDataRepeaterEvents_MouseDownEvent e = 
				new DDataRepeaterEvents_MouseDownEvent(
					button, 
					shift, 
					x, 
					y);
			// Mouse arguments are by value, so nothing is copied back.
			parent.RaiseOnMouseDownEvent(parent,e);
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void MouseMove(short button, short shift, int x, int y) 
		{
			DDataRepeaterEvents_MouseMoveEvent e = 
				new DDataRepeaterEvents_MouseMoveEvent(
					button, 
					shift, 
					x, 
					y);
			parent.RaiseOnMouseMoveEvent(parent,e);
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void MouseUp(short button, short shift, int x, int y) 
		{
			DDataRepeaterEvents_MouseUpEvent e = 
				new DDataRepeaterEvents_MouseUpEvent(
					button, 
					shift, 
					x, 
					y);
			parent.RaiseOnMouseUpEvent(parent,e);
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void ActiveRowChanged() 
		{
			parent.RaiseOnActiveRowChanged(parent, new System.EventArgs());
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void VisibleRecordsChanged() 
		{
			parent.RaiseOnVisibleRecordsChanged(parent, new System.EventArgs());
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void CurrentRecordChanged() 
		{
			parent.RaiseOnCurrentRecordChanged(parent, new System.EventArgs());
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void DataUpdate(ref bool cancel, object record, string field) 
		{
			DDataRepeaterEvents_DataUpdateEvent e = 
				new DDataRepeaterEvents_DataUpdateEvent(
					cancel, 
					record, 
					field);
			parent.RaiseOnDataUpdate(parent,e);
			// Whatever cancel value the handlers leave in e.cancel is returned to the control. It
			// starts from the value the control passed in.
			cancel = e.cancel;
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void RepeatedControlLoaded() 
		{
			parent.RaiseOnRepeatedControlLoaded(parent, new System.EventArgs());
		}

        /// <summary>
        /// Merge the various events
        ///</summary>
		public virtual void RepeatedControlUnload() 
		{
			parent.RaiseOnRepeatedControlUnload(parent, new System.EventArgs());
		}
	}
}
#pragma warning restore 1591
