#pragma warning disable 419

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace MSDataRepeaterLib
{
	internal sealed partial class DDataRepeaterEvents_EventProvider : DDataRepeaterEvents_Event, IDisposable
	{
		// List of event sink helpers for this event
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Held for the provider's whole lifetime. Only the connection point is released and looked
		/// up again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null means not connected. The add_ methods call Init on null, and the remove_ methods
		/// release and null it once the last handler of any event is gone.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			// Identifies the control's outgoing event interface. FindConnectionPoint fails unless
			// the container exposes a connection point for exactly this interface.
			Guid SrcItf = typeof(DDataRepeaterEvents).GUID;

			IConnectionPoint tempConnectionPoint = null;

			// A failing HRESULT surfaces as an exception. That leaves m_ConnectionPoint null, so
			// the next add_ call runs Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref SrcItf, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			// A fresh list is built on every Init because the last removal nulls both this list
			// and the connection point.
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_Click(DDataRepeaterEvents_ClickEventHandler EventDelegate)
		{
			// One lock guards the connection point and the single helper list shared by every
			// event, so adds and removes of different events cannot interleave.
			lock(this)
			{
				// The connection is made lazily: the constructor looks nothing up. The same check
				// also reconnects after the last removal released the connection point.
				if (m_ConnectionPoint == null)
					Init();

				// Each handler gets its own helper and its own cookie. Adding the same delegate
				// twice advises twice, and the handler then runs twice per event.
				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				// Advise runs before the list insert, so if it throws, no helper is recorded for a
				// connection that never happened.
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				// The cookie is the only handle Unadvise accepts, so it must be kept with the
				// helper that owns it.
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_ClickDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Removes only the first helper whose Click delegate equals the argument, so a delegate
		/// added twice needs two removals. An unknown or null delegate leaves everything unchanged.
		/// </summary>
		public void remove_Click(DDataRepeaterEvents_ClickEventHandler EventDelegate)
		{
			lock(this)
			{
				// Null when nothing was ever added or the last handler has already been removed.
				if (m_aEventSinkHelpers == null)
					return;

				// Taken before RemoveAt, which is correct only because the loop breaks right after
				// the removal. A value of 1 means the list is empty once this helper is removed.
				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					// Helpers added for other events have this field null and are skipped.
					// Delegate Equals compares target and method, so a newly built delegate for
					// the same method still matches.
					if (EventSinkHelper.m_ClickDelegate != null && EventSinkHelper.m_ClickDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						// The cookie from this helper's Advise ends exactly that one subscription
						// and leaves the others connected.
						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						// This counts helpers of every event. With one Click and one KeyDown
						// handler, removing the Click one keeps the connection open.
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							// Nulling both fields sends the next add_ call through Init again.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_DblClickDelegate.
		/// </summary>
		public void add_DblClick(DDataRepeaterEvents_DblClickEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_DblClickDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_DblClickDelegate.
		/// </summary>
		public void remove_DblClick(DDataRepeaterEvents_DblClickEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_DblClickDelegate != null && EventSinkHelper.m_DblClickDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_KeyDownDelegate.
		/// </summary>
		public void add_KeyDown(DDataRepeaterEvents_KeyDownEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_KeyDownDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_KeyDownDelegate.
		/// </summary>
		public void remove_KeyDown(DDataRepeaterEvents_KeyDownEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_KeyDownDelegate != null && EventSinkHelper.m_KeyDownDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_KeyUpDelegate.
		/// </summary>
		public void add_KeyUp(DDataRepeaterEvents_KeyUpEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_KeyUpDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_KeyUpDelegate.
		/// </summary>
		public void remove_KeyUp(DDataRepeaterEvents_KeyUpEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_KeyUpDelegate != null && EventSinkHelper.m_KeyUpDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_KeyPressDelegate.
		/// </summary>
		public void add_KeyPress(DDataRepeaterEvents_KeyPressEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_KeyPressDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_KeyPressDelegate.
		/// </summary>
		public void remove_KeyPress(DDataRepeaterEvents_KeyPressEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_KeyPressDelegate != null && EventSinkHelper.m_KeyPressDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_MouseDownDelegate.
		/// </summary>
		public void add_MouseDown(DDataRepeaterEvents_MouseDownEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_MouseDownDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_MouseDownDelegate.
		/// </summary>
		public void remove_MouseDown(DDataRepeaterEvents_MouseDownEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_MouseDownDelegate != null && EventSinkHelper.m_MouseDownDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_MouseMoveDelegate.
		/// </summary>
		public void add_MouseMove(DDataRepeaterEvents_MouseMoveEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_MouseMoveDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_MouseMoveDelegate.
		/// </summary>
		public void remove_MouseMove(DDataRepeaterEvents_MouseMoveEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_MouseMoveDelegate != null && EventSinkHelper.m_MouseMoveDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_MouseUpDelegate.
		/// </summary>
		public void add_MouseUp(DDataRepeaterEvents_MouseUpEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_MouseUpDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_MouseUpDelegate.
		/// </summary>
		public void remove_MouseUp(DDataRepeaterEvents_MouseUpEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_MouseUpDelegate != null && EventSinkHelper.m_MouseUpDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_ActiveRowChangedDelegate.
		/// </summary>
		public void add_ActiveRowChanged(DDataRepeaterEvents_ActiveRowChangedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_ActiveRowChangedDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_ActiveRowChangedDelegate.
		/// </summary>
		public void remove_ActiveRowChanged(DDataRepeaterEvents_ActiveRowChangedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_ActiveRowChangedDelegate != null && EventSinkHelper.m_ActiveRowChangedDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_VisibleRecordsChangedDelegate.
		/// </summary>
		public void add_VisibleRecordsChanged(DDataRepeaterEvents_VisibleRecordsChangedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_VisibleRecordsChangedDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_VisibleRecordsChangedDelegate.
		/// </summary>
		public void remove_VisibleRecordsChanged(DDataRepeaterEvents_VisibleRecordsChangedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_VisibleRecordsChangedDelegate != null && EventSinkHelper.m_VisibleRecordsChangedDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_CurrentRecordChangedDelegate.
		/// </summary>
		public void add_CurrentRecordChanged(DDataRepeaterEvents_CurrentRecordChangedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_CurrentRecordChangedDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_CurrentRecordChangedDelegate.
		/// </summary>
		public void remove_CurrentRecordChanged(DDataRepeaterEvents_CurrentRecordChangedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_CurrentRecordChangedDelegate != null && EventSinkHelper.m_CurrentRecordChangedDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_DataUpdateDelegate.
		/// </summary>
		public void add_DataUpdate(DDataRepeaterEvents_DataUpdateEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_DataUpdateDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_DataUpdateDelegate.
		/// </summary>
		public void remove_DataUpdate(DDataRepeaterEvents_DataUpdateEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_DataUpdateDelegate != null && EventSinkHelper.m_DataUpdateDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_RepeatedControlLoadedDelegate.
		/// </summary>
		public void add_RepeatedControlLoaded(DDataRepeaterEvents_RepeatedControlLoadedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_RepeatedControlLoadedDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_RepeatedControlLoadedDelegate.
		/// </summary>
		public void remove_RepeatedControlLoaded(DDataRepeaterEvents_RepeatedControlLoadedEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_RepeatedControlLoadedDelegate != null && EventSinkHelper.m_RepeatedControlLoadedDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler stored in m_RepeatedControlUnloadDelegate.
		/// </summary>
		public void add_RepeatedControlUnload(DDataRepeaterEvents_RepeatedControlUnloadEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DDataRepeaterEvents_SinkHelper EventSinkHelper = new DDataRepeaterEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
				EventSinkHelper.m_dwCookie = cookie;
				EventSinkHelper.m_RepeatedControlUnloadDelegate = EventDelegate;

				// Add to our list of event sink helpers
				m_aEventSinkHelpers.Add(EventSinkHelper);
			}
		}

		/// <summary>
		/// Same steps as remove_Click, matching on m_RepeatedControlUnloadDelegate.
		/// </summary>
		public void remove_RepeatedControlUnload(DDataRepeaterEvents_RepeatedControlUnloadEventHandler EventDelegate)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int helperCount = m_aEventSinkHelpers.Count;
				for(int helperIndex = 0; helperIndex < helperCount; helperIndex++)
				{
					DDataRepeaterEvents_SinkHelper EventSinkHelper = (DDataRepeaterEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
					if (EventSinkHelper.m_RepeatedControlUnloadDelegate != null && EventSinkHelper.m_RepeatedControlUnloadDelegate.Equals(EventDelegate))
					{
						// Remove from our list of event sink helpers
						m_aEventSinkHelpers.RemoveAt(helperIndex);

						m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
						if (helperCount == 1)
						{
							// we just removed the last helper, get rid of
							// the connectionpoint and arraylist as well
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer. No connection point is requested until the first handler is
		/// added.
		/// </summary>
		public DDataRepeaterEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Finalize unadvises every handler left and releases the connection point.
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
