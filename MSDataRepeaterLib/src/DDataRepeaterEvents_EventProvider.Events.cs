#pragma warning disable 465

using System;
using System.Runtime.InteropServices;

namespace MSDataRepeaterLib
{
	/// <summary>
	/// Joins the events of DDataRepeaterEvents_Event to the provider's add_ and remove_ methods,
	/// which C# cannot name as the accessors of an interface's events.
	/// </summary>
	internal sealed partial class DDataRepeaterEvents_EventProvider
	{
		/// <summary>
		/// Adding the same delegate twice advises twice, and each removal takes away one. Removing
		/// a delegate that was never added changes nothing, as
		/// RemovalMatchesOneAddedDelegateAtATime checks.
		/// </summary>
		event DDataRepeaterEvents_ClickEventHandler DDataRepeaterEvents_Event.Click
		{
			add { add_Click(value); }
			remove { remove_Click(value); }
		}

		event DDataRepeaterEvents_DblClickEventHandler DDataRepeaterEvents_Event.DblClick
		{
			add { add_DblClick(value); }
			remove { remove_DblClick(value); }
		}

		event DDataRepeaterEvents_KeyDownEventHandler DDataRepeaterEvents_Event.KeyDown
		{
			add { add_KeyDown(value); }
			remove { remove_KeyDown(value); }
		}

		event DDataRepeaterEvents_KeyUpEventHandler DDataRepeaterEvents_Event.KeyUp
		{
			add { add_KeyUp(value); }
			remove { remove_KeyUp(value); }
		}

		event DDataRepeaterEvents_KeyPressEventHandler DDataRepeaterEvents_Event.KeyPress
		{
			add { add_KeyPress(value); }
			remove { remove_KeyPress(value); }
		}

		event DDataRepeaterEvents_MouseDownEventHandler DDataRepeaterEvents_Event.MouseDown
		{
			add { add_MouseDown(value); }
			remove { remove_MouseDown(value); }
		}

		event DDataRepeaterEvents_MouseMoveEventHandler DDataRepeaterEvents_Event.MouseMove
		{
			add { add_MouseMove(value); }
			remove { remove_MouseMove(value); }
		}

		event DDataRepeaterEvents_MouseUpEventHandler DDataRepeaterEvents_Event.MouseUp
		{
			add { add_MouseUp(value); }
			remove { remove_MouseUp(value); }
		}

		event DDataRepeaterEvents_ActiveRowChangedEventHandler DDataRepeaterEvents_Event.ActiveRowChanged
		{
			add { add_ActiveRowChanged(value); }
			remove { remove_ActiveRowChanged(value); }
		}

		event DDataRepeaterEvents_VisibleRecordsChangedEventHandler DDataRepeaterEvents_Event.VisibleRecordsChanged
		{
			add { add_VisibleRecordsChanged(value); }
			remove { remove_VisibleRecordsChanged(value); }
		}

		event DDataRepeaterEvents_CurrentRecordChangedEventHandler DDataRepeaterEvents_Event.CurrentRecordChanged
		{
			add { add_CurrentRecordChanged(value); }
			remove { remove_CurrentRecordChanged(value); }
		}

		event DDataRepeaterEvents_DataUpdateEventHandler DDataRepeaterEvents_Event.DataUpdate
		{
			add { add_DataUpdate(value); }
			remove { remove_DataUpdate(value); }
		}

		event DDataRepeaterEvents_RepeatedControlLoadedEventHandler DDataRepeaterEvents_Event.RepeatedControlLoaded
		{
			add { add_RepeatedControlLoaded(value); }
			remove { remove_RepeatedControlLoaded(value); }
		}

		event DDataRepeaterEvents_RepeatedControlUnloadEventHandler DDataRepeaterEvents_Event.RepeatedControlUnload
		{
			add { add_RepeatedControlUnload(value); }
			remove { remove_RepeatedControlUnload(value); }
		}

		/// <summary>
		/// Unadvises every helper still advised and releases the connection point. Dispose calls it;
		/// the next add_ call connects again.
		/// </summary>
		public void Finalize()
		{
			// Locking on the provider serializes this method with any other code that locks the
			// same object.
			lock(this)
			{
				// A second call, or a call made while nothing is connected, returns here, so
				// Finalize can run more than once.
				if (m_ConnectionPoint == null)
					return;

				foreach (DDataRepeaterEvents_SinkHelper EventSinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
				// Releases the runtime's reference to the connection point; the field is cleared
				// next so the released object is not used again.
				Marshal.ReleaseComObject(m_ConnectionPoint);

				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
