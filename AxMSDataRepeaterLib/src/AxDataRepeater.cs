/*
 * Hosts the data repeater control in Windows Forms and turns its COM events into .NET events.
 * AxHost supplies the control's interface through GetOcx in AttachInterfaces. CreateSink then
 * advises an AxDataRepeaterEventMulticaster on the DDataRepeaterEvents connection point, and
 * DetachSink ends that connection. Each internal RaiseOn method forwards its sender and arguments
 * to one event, but only if that event has handlers. Event arguments travel in small classes with
 * public writable fields, so a handler can change a key code or a cancel flag, and the tests show
 * that change reaching the control.
 */
#pragma warning disable 1591

namespace AxMSDataRepeaterLib
{
	/// <summary>
	/// Windows Forms wrapper of the control that MSDataRepeaterLib.DataRepeaterClass names. The
	/// control's events come in through an AxDataRepeaterEventMulticaster and leave as this
	/// wrapper's events, with the wrapper as sender.
	/// </summary>
	[System.Windows.Forms.AxHost.Clsid("{601eb760-8909-11d0-9483-00a0c91110ed}")]
	public class AxDataRepeater : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Cast from GetOcx in AttachInterfaces. CreateSink passes it as the event source, so it
		/// must be set before CreateSink runs.
		/// </summary>
		private MSDataRepeaterLib.DataRepeater ocx;

		private AxDataRepeaterEventMulticaster eventMulticaster;

		/// <summary>
		/// Holds the connection that CreateSink makes; DetachSink disconnects through it.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		public AxDataRepeater() : base("601eb760-8909-11d0-9483-00a0c91110ed")
		{
		}

		/// <summary>
		/// ClickEvent and the key and mouse events below carry an Event suffix because Control
		/// already declares Click, KeyDown, KeyUp, KeyPress, MouseDown, MouseMove and MouseUp.
		/// DblClick has no such name on Control and keeps its own.
		/// </summary>
		public event System.EventHandler ClickEvent;
		public event System.EventHandler DblClick;
		public event DDataRepeaterEvents_KeyDownEventHandler KeyDownEvent;
		public event DDataRepeaterEvents_KeyUpEventHandler KeyUpEvent;
		public event DDataRepeaterEvents_KeyPressEventHandler KeyPressEvent;
		public event DDataRepeaterEvents_MouseDownEventHandler MouseDownEvent;
		public event DDataRepeaterEvents_MouseMoveEventHandler MouseMoveEvent;
		public event DDataRepeaterEvents_MouseUpEventHandler MouseUpEvent;
		public event System.EventHandler ActiveRowChanged;
		public event System.EventHandler VisibleRecordsChanged;
		public event System.EventHandler CurrentRecordChanged;
		/// <summary>
		/// A handler receives a DDataRepeaterEvents_DataUpdateEvent and can set its cancel field;
		/// RefArgumentsGoBackToTheControlAndStayWithoutAHandler shows that value reaching the
		/// control.
		/// </summary>
		public event DDataRepeaterEvents_DataUpdateEventHandler DataUpdate;
		public event System.EventHandler RepeatedControlLoaded;
		public event System.EventHandler RepeatedControlUnload;

		protected override void AttachInterfaces()
		{
			// The cast throws InvalidCastException if the object that GetOcx returns does not
			// implement MSDataRepeaterLib.DataRepeater.
			this.ocx = (MSDataRepeaterLib.DataRepeater)this.GetOcx();
		}

		/// <summary>
		/// Connects a multicaster for this wrapper to the control's DDataRepeaterEvents
		/// connection point.
		/// </summary>
		protected override void CreateSink()
		{
			this.eventMulticaster = new AxDataRepeaterEventMulticaster(this);
			// ConnectionPointCookie finds the DDataRepeaterEvents connection point on ocx and
			// advises the multicaster there. It throws if ocx offers no such point.
			this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSDataRepeaterLib.DDataRepeaterEvents));
		}

		protected override void DetachSink()
		{
			this.cookie.Disconnect();
		}

		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			// With no handler attached the call does nothing. Sender and e are passed on
			// unchanged, so handlers see the sender the multicaster chose; every RaiseOn method
			// below works the same way.
			if (this.ClickEvent != null)
				this.ClickEvent(sender, e);
		}

		internal void RaiseOnDblClick(object sender, System.EventArgs e)
		{
			if (this.DblClick != null)
				this.DblClick(sender, e);
		}

		internal void RaiseOnKeyDownEvent(object sender, DDataRepeaterEvents_KeyDownEvent e)
		{
			if (this.KeyDownEvent != null)
				this.KeyDownEvent(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, DDataRepeaterEvents_KeyUpEvent e)
		{
			if (this.KeyUpEvent != null)
				this.KeyUpEvent(sender, e);
		}

		internal void RaiseOnKeyPressEvent(object sender, DDataRepeaterEvents_KeyPressEvent e)
		{
			if (this.KeyPressEvent != null)
				this.KeyPressEvent(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, DDataRepeaterEvents_MouseDownEvent e)
		{
			if (this.MouseDownEvent != null)
				this.MouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, DDataRepeaterEvents_MouseMoveEvent e)
		{
			if (this.MouseMoveEvent != null)
				this.MouseMoveEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, DDataRepeaterEvents_MouseUpEvent e)
		{
			if (this.MouseUpEvent != null)
				this.MouseUpEvent(sender, e);
		}

		internal void RaiseOnActiveRowChanged(object sender, System.EventArgs e)
		{
			if (this.ActiveRowChanged != null)
				this.ActiveRowChanged(sender, e);
		}

		internal void RaiseOnVisibleRecordsChanged(object sender, System.EventArgs e)
		{
			if (this.VisibleRecordsChanged != null)
				this.VisibleRecordsChanged(sender, e);
		}

		internal void RaiseOnCurrentRecordChanged(object sender, System.EventArgs e)
		{
			if (this.CurrentRecordChanged != null)
				this.CurrentRecordChanged(sender, e);
		}

		internal void RaiseOnDataUpdate(object sender, DDataRepeaterEvents_DataUpdateEvent e)
		{
			if (this.DataUpdate != null)
				this.DataUpdate(sender, e);
		}

		internal void RaiseOnRepeatedControlLoaded(object sender, System.EventArgs e)
		{
			if (this.RepeatedControlLoaded != null)
				this.RepeatedControlLoaded(sender, e);
		}

		internal void RaiseOnRepeatedControlUnload(object sender, System.EventArgs e)
		{
			if (this.RepeatedControlUnload != null)
				this.RepeatedControlUnload(sender, e);
		}
	}

	public delegate void DDataRepeaterEvents_KeyDownEventHandler(object sender, DDataRepeaterEvents_KeyDownEvent e);

	public class DDataRepeaterEvents_KeyDownEvent
	{
		/// <summary>
		/// A handler may overwrite keyCode; KeyDownReachesTheWrapperAndItsKeyCodeGoesBack shows 13
		/// replaced by 0 reaching the control.
		/// </summary>
		public short keyCode;
		public short shift;

		public DDataRepeaterEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public delegate void DDataRepeaterEvents_KeyUpEventHandler(object sender, DDataRepeaterEvents_KeyUpEvent e);

	public class DDataRepeaterEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;

		public DDataRepeaterEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public delegate void DDataRepeaterEvents_KeyPressEventHandler(object sender, DDataRepeaterEvents_KeyPressEvent e);

	public class DDataRepeaterEvents_KeyPressEvent
	{
		/// <summary>
		/// A handler may overwrite keyAscii. In the tests 97 comes back as 65 when a handler sets
		/// it, and stays 97 when no handler is attached.
		/// </summary>
		public short keyAscii;

		public DDataRepeaterEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	public delegate void DDataRepeaterEvents_MouseDownEventHandler(object sender, DDataRepeaterEvents_MouseDownEvent e);

	public class DDataRepeaterEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public DDataRepeaterEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void DDataRepeaterEvents_MouseMoveEventHandler(object sender, DDataRepeaterEvents_MouseMoveEvent e);

	public class DDataRepeaterEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public DDataRepeaterEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void DDataRepeaterEvents_MouseUpEventHandler(object sender, DDataRepeaterEvents_MouseUpEvent e);

	public class DDataRepeaterEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public DDataRepeaterEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void DDataRepeaterEvents_DataUpdateEventHandler(object sender, DDataRepeaterEvents_DataUpdateEvent e);

	public class DDataRepeaterEvents_DataUpdateEvent
	{
		/// <summary>
		/// cancel arrives holding the control's value, and a handler's write goes back to it. In
		/// the tests, record 7 and field "Name" lead a handler to set it true.
		/// </summary>
		public bool cancel;
		public object record;
		public string field;

		public DDataRepeaterEvents_DataUpdateEvent(bool cancel, object record, string field)
		{
			this.cancel = cancel;
			this.record = record;
			this.field = field;
		}
	}
}
#pragma warning restore 1591
