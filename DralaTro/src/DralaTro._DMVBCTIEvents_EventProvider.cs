/*
 * Bridges events raised by a COM object to .NET delegates through the standard connection-point
 * mechanism. Each add_ method subscribes one handler: it creates a fresh sink helper, advises it
 * on one shared connection point, and records the cookie and delegate in a shared list. Each
 * remove_ method finds the first helper holding an equal delegate for its event, removes it from
 * the list and unadvises it, and releases the connection point when that helper was the last
 * entry. The connection point is looked up lazily from the container on the first subscription,
 * and again after it has been released. All subscription changes and cleanup run under a Monitor
 * lock on this instance, and Dispose or the finalizer unadvises whatever is still registered.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
namespace DralaTro
{
	internal sealed partial class _DMVBCTIEvents_EventProvider : _DMVBCTIEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor from the object passed in. Init asks it for the connection
		/// point, so it must stay usable for as long as subscriptions can be added, including after
		/// a full release or a Dispose.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per live subscription, across all events, in the order the
		/// subscriptions were added. It is null before the first add and again after the last
		/// remove or Cleanup. Its Count, read before a removal, decides whether the connection
		/// point is released.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Shared by every event of this provider. Null means no connection is held: the add_
		/// methods test this field to decide whether Init must run first. It returns to null
		/// together with the list when the last subscription is removed or Cleanup runs.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface and creates an empty helper list.
		/// Only the add_ methods call it, while the lock is held and m_ConnectionPoint is null. If
		/// FindConnectionPoint throws, neither field changes and the exception reaches the caller
		/// of the add_ method.
		/// </summary>
		private void Init()
		{
			// Local out target, so m_ConnectionPoint is assigned only after the lookup has
			// returned.
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// Interface ID of the outgoing event interface, given as 16 raw bytes in the layout
			// the Guid(byte[]) constructor expects. It must match the interface the COM object
			// fires, or FindConnectionPoint fails.
			Guid riid = new Guid(new byte[16]
			{
				108,
				137,
				51,
				153,
				91,
				228,
				176,
				74,
				173,
				146,
				140,
				233,
				176,
				146,
				250,
				112
			});
			// The interop signature of FindConnectionPoint takes the interface ID by reference,
			// which is why riid is a local variable rather than a literal argument.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			// A new list is created each time Init runs. Init runs only when the previous list has
			// been dropped to null together with the connection point, so helpers tied to a
			// released connection point are never mixed with new ones.
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes handler to OnOriginateFailure. Each call creates its own helper and its own
		/// COM advise, even for a handler that is already subscribed. Adding the same delegate
		/// twice therefore yields two entries and two cookies, and it needs two removes.
		/// </summary>
		public void add_OnOriginateFailure(_DMVBCTIEvents_OnOriginateFailureEventHandler handler)
		{
			// Locking on this serialises all add_, remove_ and Cleanup calls on this instance, so
			// other threads see the lazy Init, the Advise and the list update as one step.
			Monitor.Enter(this);
			try
			{
				// True on first use and after the last subscription has been removed. In both
				// cases Init fetches the connection point again from the container.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A helper carries one delegate and its other delegate fields stay null. That null
				// is how the remove_ methods skip helpers that belong to other events.
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise hands the helper to the COM object as the sink and returns the cookie
				// that identifies this connection. If Advise throws, the helper is never stored,
				// the list is unchanged, and the finally block still releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				// The cookie is kept on the helper because Unadvise, in the remove_ methods and in
				// Cleanup, needs it.
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnOriginateFailureDelegate = handler;
				// The helper is added only after Advise has succeeded, so every list entry has a
				// cookie to unadvise.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				// Runs on success and on exceptions, so a failed Init or Advise never leaves the
				// instance locked.
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one registration of handler from OnOriginateFailure. Only the first
		/// matching helper is removed. A handler that was never added, or a call made when no
		/// subscription exists, changes nothing.
		/// </summary>
		public void remove_OnOriginateFailure(_DMVBCTIEvents_OnOriginateFailureEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Null when nothing was ever added, or after the last removal or Cleanup; the
				// method then returns without any COM call.
				if (m_aEventSinkHelpers != null)
				{
					// This is the number of subscriptions of every event, taken before the
					// removal. It is used afterwards to tell whether the removed helper was the
					// last one.
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					// Skips the search when the list exists but is empty, for example after an
					// Init whose first Advise threw.
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							// Delegate.Equals compares target and method, so a different delegate
							// instance built from the same method and object still matches. A null
							// handler never matches, because null fields are skipped and
							// Equals(null) is false.
							if (obj.m_OnOriginateFailureDelegate != null && obj.m_OnOriginateFailureDelegate.Equals(handler))
							{
								// The helper is removed from the list before Unadvise. The loop
								// breaks right after, so the indexes shifted by RemoveAt are never
								// read.
								m_aEventSinkHelpers.RemoveAt(num);
								// Ends the COM connection that the matching add_ call set up,
								// using the cookie it saved.
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								// count is the size before RemoveAt, so 1 means the list is now
								// empty. Example: three subscriptions on different events give
								// count 3, and the connection point stays. When the last of them
								// is removed, count is 1 and everything is released, so the next
								// add_ call runs Init again.
								if (count <= 1)
								{
									// Drops the wrapper's reference to the connection point. Both
									// fields are set to null right after, so no later call uses
									// the released object.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Only the first match is handled, so a second registration of the
								// same handler stays subscribed.
								break;
							}
							num++;
							// Ends the search after the last index without a match, and nothing
							// changes.
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueCallerAbandon. Example: if this is the first subscription
		/// of any event, m_ConnectionPoint is null, so Init runs, the list starts empty, and this
		/// helper becomes entry 0.
		/// </summary>
		public void add_OnQueueCallerAbandon(_DMVBCTIEvents_OnQueueCallerAbandonEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				// The cookie returned here belongs to this helper's connection alone, and it is
				// the only thing Unadvise accepts later.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueCallerAbandonDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the oldest registration whose OnQueueCallerAbandon delegate equals handler.
		/// Helpers created by other add_ methods have this field null and are passed over, so the
		/// search never touches their subscriptions.
		/// </summary>
		public void remove_OnQueueCallerAbandon(_DMVBCTIEvents_OnQueueCallerAbandonEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							// Example: the list is [OnHint helper, OnQueueCallerAbandon helper].
							// Index 0 has a null field and is skipped, index 1 matches and
							// RemoveAt(1) runs. Because count was 2, the connection point is kept
							// for the OnHint subscriber.
							if (obj.m_OnQueueCallerAbandonDelegate != null && obj.m_OnQueueCallerAbandonDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnFAXMsg. The lock is held across Init and Advise, so two threads
		/// subscribing at once cannot both see a null connection point and both run Init.
		/// </summary>
		public void add_OnFAXMsg(_DMVBCTIEvents_OnFAXMsgEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnFAXMsgDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one OnFAXMsg registration of handler. When handler was never added, or the
		/// call comes after Dispose, the list, the cookies and the connection point are left as
		/// they were and nothing is thrown.
		/// </summary>
		public void remove_OnFAXMsg(_DMVBCTIEvents_OnFAXMsgEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnFAXMsgDelegate != null && obj.m_OnFAXMsgDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnHint. A null handler is still advised and stored, but its field
		/// stays null, so no remove_OnHint call can find it and only Cleanup unadvises that helper.
		/// </summary>
		public void add_OnHint(_DMVBCTIEvents_OnHintEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnHintDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnHint. The release test uses the list size before removal:
		/// with 1 entry the list becomes empty and the connection point is released, while with 2
		/// or more entries it is kept.
		/// </summary>
		public void remove_OnHint(_DMVBCTIEvents_OnHintEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnHintDelegate != null && obj.m_OnHintDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnHintComplete. If Advise throws, the exception reaches the caller
		/// after the finally block unlocks. If Init ran, it has already stored the connection point
		/// and an empty list, and later calls reuse them.
		/// </summary>
		public void add_OnHintComplete(_DMVBCTIEvents_OnHintCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnHintCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one OnHintComplete registration. Unadvise uses the cookie recorded by
		/// add_OnHintComplete, so the COM connection of exactly that helper ends and other
		/// subscribers of this event keep theirs.
		/// </summary>
		public void remove_OnHintComplete(_DMVBCTIEvents_OnHintCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnHintCompleteDelegate != null && obj.m_OnHintCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnNewcallerid. The helper is appended to the end of the list, so
		/// among several registrations of the same handler the remove method meets the oldest
		/// first.
		/// </summary>
		public void add_OnNewcallerid(_DMVBCTIEvents_OnNewcalleridEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnNewcalleridDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnNewcallerid. Example: a handler added twice gives two
		/// helpers with cookies c1 and c2. The first call unadvises c1 and the second unadvises c2;
		/// a third call finds no match and does nothing.
		/// </summary>
		public void remove_OnNewcallerid(_DMVBCTIEvents_OnNewcalleridEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnNewcalleridDelegate != null && obj.m_OnNewcalleridDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnNewchannel with a dedicated COM connection. With n subscriptions
		/// across all events there are n advises on the one connection point, not one advise per
		/// event.
		/// </summary>
		public void add_OnNewchannel(_DMVBCTIEvents_OnNewchannelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnNewchannelDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnNewchannel. Matching uses Delegate.Equals, so a new delegate
		/// built from the same method and target object removes the registration made with an
		/// earlier instance.
		/// </summary>
		public void remove_OnNewchannel(_DMVBCTIEvents_OnNewchannelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnNewchannelDelegate != null && obj.m_OnNewchannelDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnNewexten. After a Dispose the connection point is null again, so
		/// this call runs Init and builds a fresh connection from the container kept by the
		/// constructor.
		/// </summary>
		public void add_OnNewexten(_DMVBCTIEvents_OnNewextenEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnNewextenDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnNewexten. The search runs under the lock, so a concurrent
		/// add_ or remove_ on this instance cannot change the index or count it uses.
		/// </summary>
		public void remove_OnNewexten(_DMVBCTIEvents_OnNewextenEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnNewextenDelegate != null && obj.m_OnNewextenDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnNewstate. Only m_OnNewstateDelegate is set on the new helper,
		/// and that single non-null field ties the helper to this event in the remove methods.
		/// </summary>
		public void add_OnNewstate(_DMVBCTIEvents_OnNewstateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnNewstateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnNewstate. Once the matching helper is removed and unadvised,
		/// the loop breaks, so it never sees the shift that RemoveAt makes in the list.
		/// </summary>
		public void remove_OnNewstate(_DMVBCTIEvents_OnNewstateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnNewstateDelegate != null && obj.m_OnNewstateDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnParkedCall. The steps run in this order: lock, lazy Init,
		/// Advise, cookie, delegate, list append. The list entry appears only when every earlier
		/// step has succeeded.
		/// </summary>
		public void add_OnParkedCall(_DMVBCTIEvents_OnParkedCallEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnParkedCallDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnParkedCall. The connection point is released only when this
		/// removal empties the whole list, so subscribers of any other event keep the connection
		/// alive.
		/// </summary>
		public void remove_OnParkedCall(_DMVBCTIEvents_OnParkedCallEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnParkedCallDelegate != null && obj.m_OnParkedCallDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnParkedCallsComplete. Example: with five subscriptions already
		/// present, m_ConnectionPoint is non-null, so Init is skipped and this helper becomes the
		/// sixth list entry.
		/// </summary>
		public void add_OnParkedCallsComplete(_DMVBCTIEvents_OnParkedCallsCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnParkedCallsCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnParkedCallsComplete. An empty but non-null list gives count
		/// 0, so the num &lt; count guard fails and the loop body never runs.
		/// </summary>
		public void remove_OnParkedCallsComplete(_DMVBCTIEvents_OnParkedCallsCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnParkedCallsCompleteDelegate != null && obj.m_OnParkedCallsCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnParkedCallGiveUp with its own helper and its own COM advise.
		/// </summary>
		public void add_OnParkedCallGiveUp(_DMVBCTIEvents_OnParkedCallGiveUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				// pdwCookie starts at 0, but as an out argument it is always overwritten when
				// Advise returns normally, so the stored cookie is the one the COM object issued.
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnParkedCallGiveUpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnParkedCallGiveUp. Example: the list is [X], where X holds
		/// this handler. count is 1, so X is removed and unadvised, then the connection point is
		/// released and both fields become null.
		/// </summary>
		public void remove_OnParkedCallGiveUp(_DMVBCTIEvents_OnParkedCallGiveUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnParkedCallGiveUpDelegate != null && obj.m_OnParkedCallGiveUpDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnParkedCallTimeOut. Monitor.Enter comes before the try, so the
		/// Exit in the finally runs only once the lock has actually been taken.
		/// </summary>
		public void add_OnParkedCallTimeOut(_DMVBCTIEvents_OnParkedCallTimeOutEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnParkedCallTimeOutDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnParkedCallTimeOut. The null test on the delegate field comes
		/// first, so helpers of other events, whose field is null, are skipped without calling
		/// Equals.
		/// </summary>
		public void remove_OnParkedCallTimeOut(_DMVBCTIEvents_OnParkedCallTimeOutEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnParkedCallTimeOutDelegate != null && obj.m_OnParkedCallTimeOutDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnPeerEntry. The helper object is the sink passed to Advise, and
		/// the list keeps a reference to it for as long as the subscription lasts.
		/// </summary>
		public void add_OnPeerEntry(_DMVBCTIEvents_OnPeerEntryEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPeerEntryDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnPeerEntry. Once the last subscription is gone,
		/// m_aEventSinkHelpers is null, so any further remove call exits at the first test.
		/// </summary>
		public void remove_OnPeerEntry(_DMVBCTIEvents_OnPeerEntryEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnPeerEntryDelegate != null && obj.m_OnPeerEntryDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnPeerlistComplete. This event and all the others share the one
		/// connection point found by Init, so the event interface ID is looked up at most once per
		/// connection lifetime.
		/// </summary>
		public void add_OnPeerlistComplete(_DMVBCTIEvents_OnPeerlistCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPeerlistCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnPeerlistComplete. Example: the list is [A, B, C] and only C
		/// holds this handler. num runs 0, 1, 2 and C matches at 2; count 3 keeps the connection
		/// point.
		/// </summary>
		public void remove_OnPeerlistComplete(_DMVBCTIEvents_OnPeerlistCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnPeerlistCompleteDelegate != null && obj.m_OnPeerlistCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnPeerStatus. The list is not searched for an earlier registration
		/// of the same handler, so each call adds one more helper and one more advise.
		/// </summary>
		public void add_OnPeerStatus(_DMVBCTIEvents_OnPeerStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPeerStatusDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnPeerStatus. Exceptions from Unadvise or ReleaseComObject
		/// propagate to the caller after the finally block releases the lock, and by then the
		/// helper has already left the list.
		/// </summary>
		public void remove_OnPeerStatus(_DMVBCTIEvents_OnPeerStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnPeerStatusDelegate != null && obj.m_OnPeerStatusDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueEntry. Any exception from Init or Advise propagates
		/// unchanged, because the add methods catch nothing, unlike Cleanup.
		/// </summary>
		public void add_OnQueueEntry(_DMVBCTIEvents_OnQueueEntryEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueEntryDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueEntry. Only the OnQueueEntry field is compared, so a
		/// removal here never unadvises a helper registered for another event, even one whose
		/// handler calls the same method.
		/// </summary>
		public void remove_OnQueueEntry(_DMVBCTIEvents_OnQueueEntryEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueEntryDelegate != null && obj.m_OnQueueEntryDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueMember. The null check and Init both run inside the lock,
		/// so the list has been created by the time Add is reached.
		/// </summary>
		public void add_OnQueueMember(_DMVBCTIEvents_OnQueueMemberEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueMemberDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueMember. It walks the list from index 0 upward and stops
		/// at the first helper whose OnQueueMember delegate equals handler.
		/// </summary>
		public void remove_OnQueueMember(_DMVBCTIEvents_OnQueueMemberEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueMemberDelegate != null && obj.m_OnQueueMemberDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueMemberAdded. The delegate is stored on the helper after
		/// Advise returns, together with the cookie, before the helper is appended to the list.
		/// </summary>
		public void add_OnQueueMemberAdded(_DMVBCTIEvents_OnQueueMemberAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueMemberAddedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueMemberAdded. count is read once before the loop; the
		/// bound never needs updating because the loop ends at the one removal it makes.
		/// </summary>
		public void remove_OnQueueMemberAdded(_DMVBCTIEvents_OnQueueMemberAddedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueMemberAddedDelegate != null && obj.m_OnQueueMemberAddedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueMemberPaused. Example: after all subscriptions were removed
		/// and the connection point released, this call finds the field null, calls Init, and
		/// starts a new list with this helper at index 0.
		/// </summary>
		public void add_OnQueueMemberPaused(_DMVBCTIEvents_OnQueueMemberPausedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueMemberPausedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueMemberPaused. It returns silently when no helper
		/// matches, so callers cannot tell from the call whether anything was removed.
		/// </summary>
		public void remove_OnQueueMemberPaused(_DMVBCTIEvents_OnQueueMemberPausedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueMemberPausedDelegate != null && obj.m_OnQueueMemberPausedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueMemberRemoved. Each call costs one Advise on the COM
		/// object, however many handlers this event already has.
		/// </summary>
		public void add_OnQueueMemberRemoved(_DMVBCTIEvents_OnQueueMemberRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueMemberRemovedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueMemberRemoved. The index num and the bound count are
		/// locals, so the method keeps no state between calls beyond the shared list and connection
		/// point.
		/// </summary>
		public void remove_OnQueueMemberRemoved(_DMVBCTIEvents_OnQueueMemberRemovedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueMemberRemovedDelegate != null && obj.m_OnQueueMemberRemovedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueMemberStatus. The finally block pairs the Monitor.Enter
		/// above with exactly one Exit on every path, including a throwing Init.
		/// </summary>
		public void add_OnQueueMemberStatus(_DMVBCTIEvents_OnQueueMemberStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueMemberStatusDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueMemberStatus. Example: the list is [P, Q] and both hold
		/// this handler. P at index 0 matches first, so only P is unadvised and Q remains
		/// subscribed; count 2 keeps the connection point.
		/// </summary>
		public void remove_OnQueueMemberStatus(_DMVBCTIEvents_OnQueueMemberStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueMemberStatusDelegate != null && obj.m_OnQueueMemberStatusDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueParams. Until the first add of any event, this instance
		/// holds no connection point at all, and removals find a null list.
		/// </summary>
		public void add_OnQueueParams(_DMVBCTIEvents_OnQueueParamsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueParamsDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueParams. When count was 1, the connection point is
		/// released and the list dropped, so the next add_ method of any event runs Init again.
		/// </summary>
		public void remove_OnQueueParams(_DMVBCTIEvents_OnQueueParamsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueParamsDelegate != null && obj.m_OnQueueParamsDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnQueueStatusComplete. The new helper holds a cookie and this one
		/// delegate, and it stays in the list until the matching remove or Cleanup.
		/// </summary>
		public void add_OnQueueStatusComplete(_DMVBCTIEvents_OnQueueStatusCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnQueueStatusCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnQueueStatusComplete. The loop visits indexes 0 to count - 1
		/// at most once each and breaks early on the first match.
		/// </summary>
		public void remove_OnQueueStatusComplete(_DMVBCTIEvents_OnQueueStatusCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnQueueStatusCompleteDelegate != null && obj.m_OnQueueStatusCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnRegistry. m_ConnectionPoint and m_aEventSinkHelpers are set and
		/// cleared together, so a non-null connection point here means the list is ready for Add.
		/// </summary>
		public void add_OnRegistry(_DMVBCTIEvents_OnRegistryEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnRegistryDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnRegistry. The release block runs only inside the match
		/// branch, so a search that finds nothing never releases the connection point, even when
		/// the list has one entry.
		/// </summary>
		public void remove_OnRegistry(_DMVBCTIEvents_OnRegistryEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnRegistryDelegate != null && obj.m_OnRegistryDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnReload. The call returns only after Advise has succeeded and the
		/// helper is listed, so a following remove_OnReload with the same handler will find it.
		/// </summary>
		public void add_OnReload(_DMVBCTIEvents_OnReloadEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnReloadDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnReload. The cast of each list entry to the helper type holds
		/// because the list receives entries only from the add_ methods, and they add nothing but
		/// helpers.
		/// </summary>
		public void remove_OnReload(_DMVBCTIEvents_OnReloadEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnReloadDelegate != null && obj.m_OnReloadDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnRename. The lock on this serialises subscriptions made from
		/// several threads, and each one still gets its own cookie.
		/// </summary>
		public void add_OnRename(_DMVBCTIEvents_OnRenameEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnRenameDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnRename. Example: the list is [R], holding a different
		/// delegate. count is 1, index 0 does not match, num becomes 1 and the loop ends, so R and
		/// the connection point stay.
		/// </summary>
		public void remove_OnRename(_DMVBCTIEvents_OnRenameEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnRenameDelegate != null && obj.m_OnRenameDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnShutdown. A handler added here stays advised until
		/// remove_OnShutdown, Dispose or finalization unadvises it.
		/// </summary>
		public void add_OnShutdown(_DMVBCTIEvents_OnShutdownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnShutdownDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnShutdown. The list is nulled together with the connection
		/// point, which keeps the two fields in step; the add_ methods and Cleanup rely on that.
		/// </summary>
		public void remove_OnShutdown(_DMVBCTIEvents_OnShutdownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnShutdownDelegate != null && obj.m_OnShutdownDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnShowChannelsComplete. Because Init is lazy, constructing the
		/// provider makes no COM calls, and the first subscription of any event pays for the
		/// lookup.
		/// </summary>
		public void add_OnShowChannelsComplete(_DMVBCTIEvents_OnShowChannelsCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnShowChannelsCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnShowChannelsComplete. The handler passed in may be any
		/// delegate instance equal to the registered one; the same reference is not required.
		/// </summary>
		public void remove_OnShowChannelsComplete(_DMVBCTIEvents_OnShowChannelsCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnShowChannelsCompleteDelegate != null && obj.m_OnShowChannelsCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnUnhold. Example: a second call with the same handler appends a
		/// second helper with its own cookie, so two remove_OnUnhold calls are needed to end both
		/// connections.
		/// </summary>
		public void add_OnUnhold(_DMVBCTIEvents_OnUnholdEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnUnholdDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnUnhold. The matched helper is dropped from the list first
		/// and then unadvised by its cookie, all while the lock is held.
		/// </summary>
		public void remove_OnUnhold(_DMVBCTIEvents_OnUnholdEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnUnholdDelegate != null && obj.m_OnUnholdDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnUnParkedCall. Nothing is returned and the cookie stays inside
		/// the helper, so removal must go through remove_OnUnParkedCall with an equal handler.
		/// </summary>
		public void add_OnUnParkedCall(_DMVBCTIEvents_OnUnParkedCallEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnUnParkedCallDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnUnParkedCall. The count test reads &lt;= 1, but count cannot
		/// be 0 at that point, because a match requires at least one entry.
		/// </summary>
		public void remove_OnUnParkedCall(_DMVBCTIEvents_OnUnParkedCallEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnUnParkedCallDelegate != null && obj.m_OnUnParkedCallDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnUserEvent. If Init has just run and Advise succeeds, this helper
		/// is the only entry, and removing it later releases the connection point.
		/// </summary>
		public void add_OnUserEvent(_DMVBCTIEvents_OnUserEventEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnUserEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnUserEvent. While an OnUserEvent helper remains in the list,
		/// removing the last handler of another event does not release the connection point.
		/// </summary>
		public void remove_OnUserEvent(_DMVBCTIEvents_OnUserEventEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnUserEventDelegate != null && obj.m_OnUserEventDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnZapShowChannels. The list grows by exactly one entry per
		/// successful call, and by none when any step throws.
		/// </summary>
		public void add_OnZapShowChannels(_DMVBCTIEvents_OnZapShowChannelsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnZapShowChannelsDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnZapShowChannels. Example: count 4 with the match at index 3
		/// gives RemoveAt(3), then Unadvise, and the connection point stays since 4 &gt; 1.
		/// </summary>
		public void remove_OnZapShowChannels(_DMVBCTIEvents_OnZapShowChannelsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnZapShowChannelsDelegate != null && obj.m_OnZapShowChannelsDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnZapShowChannelsComplete through a fresh helper whose other
		/// delegate fields stay null.
		/// </summary>
		public void add_OnZapShowChannelsComplete(_DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnZapShowChannelsCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnZapShowChannelsComplete. The test reads only
		/// m_OnZapShowChannelsCompleteDelegate, so a handler registered through
		/// add_OnZapShowChannels is not matched here.
		/// </summary>
		public void remove_OnZapShowChannelsComplete(_DMVBCTIEvents_OnZapShowChannelsCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnZapShowChannelsCompleteDelegate != null && obj.m_OnZapShowChannelsCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnOther. Like every add_ method, it runs Init only when
		/// m_ConnectionPoint is null, so it never replaces a live connection point.
		/// </summary>
		public void add_OnOther(_DMVBCTIEvents_OnOtherEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnOtherDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnOther. It blocks until any add_, remove_ or Cleanup running
		/// on another thread releases the lock on this instance.
		/// </summary>
		public void remove_OnOther(_DMVBCTIEvents_OnOtherEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnOtherDelegate != null && obj.m_OnOtherDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnOriginateSuccess. After a successful call, both shared fields
		/// are non-null and the list holds at least this helper.
		/// </summary>
		public void add_OnOriginateSuccess(_DMVBCTIEvents_OnOriginateSuccessEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnOriginateSuccessDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnOriginateSuccess. Example: on a fresh provider,
		/// add_OnOriginateSuccess(h) then remove_OnOriginateSuccess(h) gives count 1, so the helper
		/// is removed and unadvised and the connection point released, returning the instance to
		/// its constructed state.
		/// </summary>
		public void remove_OnOriginateSuccess(_DMVBCTIEvents_OnOriginateSuccessEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnOriginateSuccessDelegate != null && obj.m_OnOriginateSuccessDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnShowChannel with one Advise. OnShowChannel and
		/// OnShowChannelsComplete are separate fields on the helper and separate subscriptions.
		/// </summary>
		public void add_OnShowChannel(_DMVBCTIEvents_OnShowChannelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnShowChannelDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnShowChannel. It returns at once when the list is null,
		/// without touching the connection point.
		/// </summary>
		public void remove_OnShowChannel(_DMVBCTIEvents_OnShowChannelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnShowChannelDelegate != null && obj.m_OnShowChannelDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnFAGINewCall. Each subscription adds one cookie, which Cleanup
		/// later passes to Unadvise if the helper is still listed.
		/// </summary>
		public void add_OnFAGINewCall(_DMVBCTIEvents_OnFAGINewCallEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnFAGINewCallDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnFAGINewCall. Only the matching helper's cookie is unadvised,
		/// and the other helpers keep their COM connections.
		/// </summary>
		public void remove_OnFAGINewCall(_DMVBCTIEvents_OnFAGINewCallEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnFAGINewCallDelegate != null && obj.m_OnFAGINewCallDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentCalled. FindConnectionPoint in Init is the only lookup, and
		/// Advise reuses its result for every event.
		/// </summary>
		public void add_OnAgentCalled(_DMVBCTIEvents_OnAgentCalledEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentCalledDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentCalled. Example: the list is [A], with A registered for
		/// OnDial. count is 1 and A's OnAgentCalled field is null, so there is no match, nothing is
		/// removed and the connection point stays.
		/// </summary>
		public void remove_OnAgentCalled(_DMVBCTIEvents_OnAgentCalledEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentCalledDelegate != null && obj.m_OnAgentCalledDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnDial. The helper is filled in inside the lock, so its cookie and
		/// delegate are both set before another thread can reach it through the list.
		/// </summary>
		public void add_OnDial(_DMVBCTIEvents_OnDialEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnDialDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnDial. The lookup takes one step per list entry in the worst
		/// case; for example, 10 subscriptions and no match means 10 steps.
		/// </summary>
		public void remove_OnDial(_DMVBCTIEvents_OnDialEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnDialDelegate != null && obj.m_OnDialDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnHangup. When Init throws, the helper is never created and
		/// m_ConnectionPoint stays null, so the next add_ call tries Init again.
		/// </summary>
		public void add_OnHangup(_DMVBCTIEvents_OnHangupEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnHangupDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnHangup. If this was the last subscription, ReleaseComObject
		/// drops the wrapper's reference before the fields are cleared.
		/// </summary>
		public void remove_OnHangup(_DMVBCTIEvents_OnHangupEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnHangupDelegate != null && obj.m_OnHangupDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnLink. OnLink and OnUnlink subscriptions share the list and the
		/// connection point, each with its own helper.
		/// </summary>
		public void add_OnLink(_DMVBCTIEvents_OnLinkEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnLinkDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnLink. num advances only when the current helper does not
		/// match, and the loop leaves through one of its two breaks.
		/// </summary>
		public void remove_OnLink(_DMVBCTIEvents_OnLinkEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnLinkDelegate != null && obj.m_OnLinkDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnUnlink. Example: if the provider holds three helpers, this call
		/// appends a fourth at index 3 with a new cookie.
		/// </summary>
		public void add_OnUnlink(_DMVBCTIEvents_OnUnlinkEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnUnlinkDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnUnlink, matching on m_OnUnlinkDelegate only, so OnLink
		/// registrations of the same method stay advised.
		/// </summary>
		public void remove_OnUnlink(_DMVBCTIEvents_OnUnlinkEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnUnlinkDelegate != null && obj.m_OnUnlinkDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnStatus. The cookie from Advise lives only in the helper and is
		/// never returned to the caller.
		/// </summary>
		public void add_OnStatus(_DMVBCTIEvents_OnStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnStatusDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnStatus. The list-size test covers all events, so removing
		/// the last OnStatus handler releases nothing while other subscriptions exist.
		/// </summary>
		public void remove_OnStatus(_DMVBCTIEvents_OnStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnStatusDelegate != null && obj.m_OnStatusDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnStatusComplete. The number of helpers has no limit, and the list
		/// grows with each call.
		/// </summary>
		public void add_OnStatusComplete(_DMVBCTIEvents_OnStatusCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnStatusCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnStatusComplete. Example: count 2 with a match at index 0;
		/// RemoveAt(0) shifts the other helper to index 0, and the break keeps that shift from
		/// affecting the loop.
		/// </summary>
		public void remove_OnStatusComplete(_DMVBCTIEvents_OnStatusCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnStatusCompleteDelegate != null && obj.m_OnStatusCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgents with its own helper and advise, under the lock on this
		/// instance.
		/// </summary>
		public void add_OnAgents(_DMVBCTIEvents_OnAgentsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentsDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgents. It does nothing when the list is null or empty, or
		/// holds no helper whose OnAgents delegate equals handler.
		/// </summary>
		public void remove_OnAgents(_DMVBCTIEvents_OnAgentsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentsDelegate != null && obj.m_OnAgentsDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentcallbacklogin. Advise uses the connection point cached in
		/// m_ConnectionPoint, whichever event caused Init to run.
		/// </summary>
		public void add_OnAgentcallbacklogin(_DMVBCTIEvents_OnAgentcallbackloginEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentcallbackloginDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentcallbacklogin. Duplicate registrations are removed one
		/// per call, oldest first.
		/// </summary>
		public void remove_OnAgentcallbacklogin(_DMVBCTIEvents_OnAgentcallbackloginEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentcallbackloginDelegate != null && obj.m_OnAgentcallbackloginDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentcallbacklogoff. If another thread holds the lock, the call
		/// waits on Monitor.Enter before any COM work.
		/// </summary>
		public void add_OnAgentcallbacklogoff(_DMVBCTIEvents_OnAgentcallbacklogoffEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentcallbacklogoffDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentcallbacklogoff. Example: count 1 and a match at index 0
		/// release the connection point, and a later add_OnAgentcallbacklogoff runs Init and gets a
		/// fresh one.
		/// </summary>
		public void remove_OnAgentcallbacklogoff(_DMVBCTIEvents_OnAgentcallbacklogoffEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentcallbacklogoffDelegate != null && obj.m_OnAgentcallbacklogoffDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentComplete. Add runs last, so a throwing Advise leaves no
		/// half-registered helper in the list.
		/// </summary>
		public void add_OnAgentComplete(_DMVBCTIEvents_OnAgentCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentComplete. A removal shrinks the list by one, and when
		/// it held 1 entry beforehand, both fields become null.
		/// </summary>
		public void remove_OnAgentComplete(_DMVBCTIEvents_OnAgentCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentCompleteDelegate != null && obj.m_OnAgentCompleteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentConnect. The helper records this event's delegate only,
		/// which is how the matching in the remove methods tells subscriptions apart.
		/// </summary>
		public void add_OnAgentConnect(_DMVBCTIEvents_OnAgentConnectEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentConnectDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentConnect. Exceptions are not caught here, and the
		/// finally block only releases the lock.
		/// </summary>
		public void remove_OnAgentConnect(_DMVBCTIEvents_OnAgentConnectEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentConnectDelegate != null && obj.m_OnAgentConnectDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentDump. Example: on a provider that has been disposed,
		/// m_ConnectionPoint is null, so Init runs again and the subscription proceeds as on a
		/// fresh provider.
		/// </summary>
		public void add_OnAgentDump(_DMVBCTIEvents_OnAgentDumpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentDumpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentDump, unadvising with the cookie stored when the
		/// matching add_OnAgentDump call succeeded.
		/// </summary>
		public void remove_OnAgentDump(_DMVBCTIEvents_OnAgentDumpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentDumpDelegate != null && obj.m_OnAgentDumpDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentlogin. The subscription is live once Advise returns, and it
		/// is recorded for removal once the helper is in the list.
		/// </summary>
		public void add_OnAgentlogin(_DMVBCTIEvents_OnAgentloginEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentloginDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentlogin. Helpers whose OnAgentlogin field is null belong
		/// to other events and are passed over.
		/// </summary>
		public void remove_OnAgentlogin(_DMVBCTIEvents_OnAgentloginEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentloginDelegate != null && obj.m_OnAgentloginDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAgentlogoff. The steps after the null check use
		/// m_ConnectionPoint and the list as Init left them, or as an earlier subscription did.
		/// </summary>
		public void add_OnAgentlogoff(_DMVBCTIEvents_OnAgentlogoffEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAgentlogoffDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAgentlogoff. Example: L1 and L2 belong to other events and
		/// the OnAgentlogoff helper L3 is at index 2. count is 3 and L3 matches at 2, so the
		/// connection point stays for L1 and L2.
		/// </summary>
		public void remove_OnAgentlogoff(_DMVBCTIEvents_OnAgentlogoffEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAgentlogoffDelegate != null && obj.m_OnAgentlogoffDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAlarm. Each successful call adds one more entry that must be
		/// removed before any removal can release the connection point.
		/// </summary>
		public void add_OnAlarm(_DMVBCTIEvents_OnAlarmEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAlarmDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAlarm. The removal, the Unadvise and any release happen
		/// within one lock, so an add_ call on another thread sees either the old state or the new
		/// one.
		/// </summary>
		public void remove_OnAlarm(_DMVBCTIEvents_OnAlarmEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAlarmDelegate != null && obj.m_OnAlarmDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnAlarmClear. OnAlarm and OnAlarmClear registrations use separate
		/// helpers and separate cookies.
		/// </summary>
		public void add_OnAlarmClear(_DMVBCTIEvents_OnAlarmClearEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAlarmClearDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnAlarmClear. A null handler never matches, since Equals(null)
		/// is false and a null field is skipped.
		/// </summary>
		public void remove_OnAlarmClear(_DMVBCTIEvents_OnAlarmClearEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnAlarmClearDelegate != null && obj.m_OnAlarmClearDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnCdr through a fresh helper, appended to the shared list after a
		/// successful Advise.
		/// </summary>
		public void add_OnCdr(_DMVBCTIEvents_OnCdrEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnCdrDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnCdr. When the list held only this helper, the connection
		/// point is released and both fields return to null, ready for a new Init.
		/// </summary>
		public void remove_OnCdr(_DMVBCTIEvents_OnCdrEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnCdrDelegate != null && obj.m_OnCdrDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnDBGetResponse. The helper's cookie is written before the
		/// delegate and before Add, so every listed helper carries a cookie for Unadvise.
		/// </summary>
		public void add_OnDBGetResponse(_DMVBCTIEvents_OnDBGetResponseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnDBGetResponseDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnDBGetResponse. Example: after an Init whose Advise threw,
		/// count is 0, so the guard skips the loop and the method returns.
		/// </summary>
		public void remove_OnDBGetResponse(_DMVBCTIEvents_OnDBGetResponseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnDBGetResponseDelegate != null && obj.m_OnDBGetResponseDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnDNDState, reusing the cached connection point when one is held.
		/// </summary>
		public void add_OnDNDState(_DMVBCTIEvents_OnDNDStateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnDNDStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnDNDState. Matching helpers are unadvised one at a time, so a
		/// handler registered three times needs three calls.
		/// </summary>
		public void remove_OnDNDState(_DMVBCTIEvents_OnDNDStateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnDNDStateDelegate != null && obj.m_OnDNDStateDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnDTMF. Example: two different handlers h1 and h2 give two helpers
		/// with separate cookies, and removing h1 leaves h2 advised.
		/// </summary>
		public void add_OnDTMF(_DMVBCTIEvents_OnDTMFEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnDTMFDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnDTMF. The search ends at the first match or after count
		/// entries, whichever comes first.
		/// </summary>
		public void remove_OnDTMF(_DMVBCTIEvents_OnDTMFEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnDTMFDelegate != null && obj.m_OnDTMFDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnExtensionStatus. The lock keeps a Dispose on another thread from
		/// running Cleanup in the middle of this sequence.
		/// </summary>
		public void add_OnExtensionStatus(_DMVBCTIEvents_OnExtensionStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnExtensionStatusDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnExtensionStatus. After a release, m_aEventSinkHelpers is
		/// null, so later remove_ calls of every event return at the first test until something is
		/// added again.
		/// </summary>
		public void remove_OnExtensionStatus(_DMVBCTIEvents_OnExtensionStatusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnExtensionStatusDelegate != null && obj.m_OnExtensionStatusDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnHold. OnHold and OnUnhold are independent subscriptions on the
		/// same connection point.
		/// </summary>
		public void add_OnHold(_DMVBCTIEvents_OnHoldEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnHoldDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnHold, removing the list entry before calling Unadvise with
		/// its cookie.
		/// </summary>
		public void remove_OnHold(_DMVBCTIEvents_OnHoldEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnHoldDelegate != null && obj.m_OnHoldDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnJoin. Example: the first add on a new provider leaves count 1,
		/// so a later remove_OnJoin of the same handler sees count 1 and releases the connection
		/// point.
		/// </summary>
		public void add_OnJoin(_DMVBCTIEvents_OnJoinEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnJoinDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnJoin. Delegate.Equals also compares the delegate's target,
		/// so the same method bound to another object does not match.
		/// </summary>
		public void remove_OnJoin(_DMVBCTIEvents_OnJoinEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnJoinDelegate != null && obj.m_OnJoinDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnLeave. Its helper is the only object the COM object receives for
		/// this subscription.
		/// </summary>
		public void add_OnLeave(_DMVBCTIEvents_OnLeaveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnLeaveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnLeave. The helper reference is read before RemoveAt, so its
		/// cookie is still at hand for Unadvise.
		/// </summary>
		public void remove_OnLeave(_DMVBCTIEvents_OnLeaveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnLeaveDelegate != null && obj.m_OnLeaveDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnMeetmeJoin. The cookie variable is local, and only the copy
		/// stored in the helper outlives the call.
		/// </summary>
		public void add_OnMeetmeJoin(_DMVBCTIEvents_OnMeetmeJoinEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnMeetmeJoinDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnMeetmeJoin. Example: count 2, with both entries OnMeetmeJoin
		/// helpers for the same handler. The one at index 0 is removed, and count 2 keeps the
		/// connection point for the other.
		/// </summary>
		public void remove_OnMeetmeJoin(_DMVBCTIEvents_OnMeetmeJoinEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnMeetmeJoinDelegate != null && obj.m_OnMeetmeJoinDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnMeetmeLeave under the lock, with both the lazy Init and the
		/// Advise happening inside it.
		/// </summary>
		public void add_OnMeetmeLeave(_DMVBCTIEvents_OnMeetmeLeaveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnMeetmeLeaveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnMeetmeLeave. The method has no return value, so a
		/// registration that is not there goes unreported.
		/// </summary>
		public void remove_OnMeetmeLeave(_DMVBCTIEvents_OnMeetmeLeaveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnMeetmeLeaveDelegate != null && obj.m_OnMeetmeLeaveDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnMeetmeStopTalking. On the .NET side the helper list is the only
		/// record of this subscription, and Cleanup walks it to unadvise the helper.
		/// </summary>
		public void add_OnMeetmeStopTalking(_DMVBCTIEvents_OnMeetmeStopTalkingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnMeetmeStopTalkingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnMeetmeStopTalking. Only m_OnMeetmeStopTalkingDelegate is
		/// compared, so OnMeetmeTalking registrations are untouched.
		/// </summary>
		public void remove_OnMeetmeStopTalking(_DMVBCTIEvents_OnMeetmeStopTalkingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnMeetmeStopTalkingDelegate != null && obj.m_OnMeetmeStopTalkingDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnMeetmeTalking. Example: after adding h here and h2 to
		/// OnMeetmeStopTalking, the list holds two helpers and two cookies.
		/// </summary>
		public void add_OnMeetmeTalking(_DMVBCTIEvents_OnMeetmeTalkingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnMeetmeTalkingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnMeetmeTalking. The connection point is released only when
		/// the list held exactly this one helper before the removal.
		/// </summary>
		public void remove_OnMeetmeTalking(_DMVBCTIEvents_OnMeetmeTalkingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnMeetmeTalkingDelegate != null && obj.m_OnMeetmeTalkingDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnMessageWaiting with a fresh helper, and the lock covers the
		/// whole sequence including the list append.
		/// </summary>
		public void add_OnMessageWaiting(_DMVBCTIEvents_OnMessageWaitingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnMessageWaitingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnMessageWaiting. Any event's entry can be the last one, and
		/// the release test does not depend on which event it served.
		/// </summary>
		public void remove_OnMessageWaiting(_DMVBCTIEvents_OnMessageWaitingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnMessageWaitingDelegate != null && obj.m_OnMessageWaitingDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes handler to OnMusicOnHold. Example: with the list null after a full release,
		/// Init recreates the list before Add, so Add never runs on a null list after a successful
		/// Init.
		/// </summary>
		public void add_OnMusicOnHold(_DMVBCTIEvents_OnMusicOnHoldEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper = new global::DralaTro._DMVBCTIEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnMusicOnHoldDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes handler from OnMusicOnHold. As in the other remove methods, the connection
		/// point is released only by the removal that empties the list, or by Cleanup.
		/// </summary>
		public void remove_OnMusicOnHold(_DMVBCTIEvents_OnMusicOnHoldEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (num < count)
					{
						while (true)
						{
							global::DralaTro._DMVBCTIEvents_SinkHelper obj = (global::DralaTro._DMVBCTIEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (obj.m_OnMusicOnHoldDelegate != null && obj.m_OnMusicOnHoldDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(obj.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (num >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container. No COM call happens until the first add_ method runs Init.
		/// </summary>
		public _DMVBCTIEvents_EventProvider(object container)
		{
			// The cast queries the object for IConnectionPointContainer. An object without that
			// interface makes it throw InvalidCastException, so construction fails rather than the
			// first subscription.
			m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Unadvises every sink still connected and releases the connection point.
		/// </summary>
		~_DMVBCTIEvents_EventProvider()
		{
			// Runs only if Dispose was not called, because Dispose suppresses finalization.
			Cleanup();
		}

		/// <summary>
		/// Shared by Dispose and the finalizer. When a connection is held, it unadvises every
		/// listed helper of every event, then releases the connection point and clears both fields;
		/// otherwise it does nothing.
		/// </summary>
		private void Cleanup()
		{
			// Takes the same lock as the add_ and remove_ methods. When called from the finalizer,
			// it runs on the finalizer thread.
			Monitor.Enter(this);
			try
			{
				// Both fields are set and cleared together, so this test also keeps the foreach
				// from running on a null list.
				if (m_ConnectionPoint != null)
				{
					// Unadvises helpers in insertion order. The loop does not modify the list, so
					// the enumerator stays valid throughout.
					foreach (global::DralaTro._DMVBCTIEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						// Each cookie is the one its add_ call received from Advise.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					// Reached only after every Unadvise has returned. An exception in the loop
					// goes to the empty catch and skips this release and the field resets.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					// Once both fields are null, a later add_ call runs Init again and a later
					// remove_ call returns at its first test.
					m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Releases every subscription now instead of waiting for finalization.
		/// </summary>
		public void Dispose()
		{
			// A second call to Cleanup finds the connection point null and does nothing, so
			// Dispose can be called more than once.
			Cleanup();
			// Tells the runtime not to run the finalizer, because Cleanup has already done its
			// work.
			GC.SuppressFinalize(this);
		}
	}
}
