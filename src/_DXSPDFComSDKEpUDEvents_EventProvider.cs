/*
 * Connects .NET event handlers to a COM object's connection point for the _DXSPDFComSDKEpUDEvents
 * interface. The constructor only keeps the object's IConnectionPointContainer, and nothing is
 * connected until the first add_ call runs Init to look up the connection point. Each add_ method
 * creates a new sink helper, advises it to the connection point, stores the handler in that
 * helper's field for its event and appends the helper to a shared list. Each remove_ method finds
 * the first helper whose field for that event equals the handler, drops it from the list and
 * unadvises its cookie. When that was the last helper, the connection point is released and both
 * fields are cleared, so a later add starts over, and every add and remove locks the same
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace RenviTo
{
	/// <summary>
	/// Event provider for _DXSPDFComSDKEpUDEvents
	/// </summary>
	[ComVisible(false)]
    internal sealed partial class _DXSPDFComSDKEpUDEvents_EventProvider : 
		_DXSPDFComSDKEpUDEvents_Event, IDisposable		
	{
		// Reference to the client's connectionpointcontainer
		private IConnectionPointContainer m_ConnectionPointContainer; 

		// ArrayList to store the sink helpers of all events
		private ArrayList m_aEventSinkHelpers; 

		// The ConnectionPoint Corresponding to _DXSPDFComSDKEpUDEvents
		private IConnectionPoint m_ConnectionPoint;


		/// <summary>
		/// Store the connection point container of the COM object.
		/// </summary>
		public _DXSPDFComSDKEpUDEvents_EventProvider(Object pCPC)
		{
			// The cast runs a COM QueryInterface on a runtime callable wrapper, so an object that
			// does not implement IConnectionPointContainer fails here with an
			// InvalidCastException. No connection point is looked up yet; that waits for the first
			// add_ call.
			m_ConnectionPointContainer = (IConnectionPointContainer)pCPC;
		}


		/// <summary>
		/// Get the interface ID of _DXSPDFComSDKEpUDEvents and create the connection point.
		/// </summary>
        private void Init()
        {
            // Init runs only while m_ConnectionPoint is null. That is on the first subscription,
            // and again after the last sink was removed and the connection point released.
            // The value must match the event interface the control fires on.
            Guid IID__DXSPDFComSDKEpUDEvents = typeof(_DXSPDFComSDKEpUDEvents).GUID;
            // FindConnectionPoint is declared as a void method in
            // System.Runtime.InteropServices.ComTypes, so a failing HRESULT from the container
            // (for example, an interface it does not source) comes back as an exception from this
            // call. In that case the list below is never created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID__DXSPDFComSDKEpUDEvents,
                                                                out this.m_ConnectionPoint);
            // Creating the list together with the connection point keeps the two fields paired:
            // outside of Init they are both null or both set. A remove call that finds the list
            // null can therefore skip the scan without touching m_ConnectionPoint.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
		

		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterOpenFile
		/// </summary>
		public void add_AfterOpenFile(_DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler handler)
		{
			// Every add and remove on this provider takes the same monitor, so looking up the
			// connection point, advising, and changing the list cannot interleave between threads.
			// Because the lock object is the provider itself, outside code that locks this
			// instance competes for the same monitor.
			lock(this)
			{
				// Connection is lazy. The first subscription to any of the events creates the one
				// connection point that all events then share.
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				// A new helper is made for every call, even when the same handler is added again.
				// Adding a handler twice gives two helpers, two cookies and two advised
				// connections, and each needs its own remove.
				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// If Advise throws, the sink is never added to the list and the list is left
				// unchanged.
				// The cookie identifies this one connection; remove passes it to Unadvise to
				// detach exactly this sink.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// Only the AfterOpenFile field of this helper is assigned here, so only
				// remove_AfterOpenFile can later match and detach it.
				handlerToAdd.m_AfterOpenFileDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		/// <summary>
		/// Scans the shared list, which holds helpers for every event, for the first helper whose
		/// AfterOpenFile delegate equals the handler. Delegate equality compares the target and
		/// method, so a newly built delegate for the same method on the same object still matches
		/// the one that was added.
		/// </summary>
		public void remove_AfterOpenFile(_DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler handler)
		{
			lock(this) 
			{
				// A null list means either no handler was ever added or the last one was removed
				// and the connection point released. Either way, removing does nothing and raises
				// no error.
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					// The count is read before any removal. This is safe because the loop stops
					// right after the single RemoveAt, so it never reads past the shortened list.
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// The null check skips helpers that were created for other events, whose
						// AfterOpenFile field was never assigned. It also means a helper added
						// with a null handler can never be matched by this method.
						if ( (handlerToRemove.m_AfterOpenFileDelegate != null) && (handlerToRemove.m_AfterOpenFileDelegate.Equals(handler)) )
						{
							// The helper leaves the list before Unadvise runs, so if Unadvise
							// throws, the list no longer refers to that helper.
							this.m_aEventSinkHelpers.RemoveAt(index); 
							// The cookie from Advise in add_AfterOpenFile tells the connection
							// point which of the possibly many sinks to detach.
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							// Here count is the size before RemoveAt. For example, with helpers
							// for AfterShow and AfterOpenFile, removing AfterOpenFile sees count 2
							// and keeps the connection point. Removing AfterShow afterwards sees
							// count 1, which leaves the list empty, so everything is released.
							if (count <= 1)
							{
								// This drops this provider's hold on the wrapper for the
								// connection point. Setting both fields to null right after means
								// the next add_ call goes through Init and looks up a fresh
								// connection point.
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							// Only the first matching helper is removed per call. With [h, other,
							// h] in the list, one call removes index 0 and leaves the later h
							// helper still advised.
							break;
						}
						// The index advances only when there is no match, because a match always
						// leaves the loop through the break above.
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterCloseFile
		/// </summary>
		public void add_AfterCloseFile(_DXSPDFComSDKEpUDEvents_AfterCloseFileEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// Advise hands the helper object to the COM connection point and writes the
				// connection cookie straight into the helper's m_dwCookie. The matching remove
				// needs that cookie.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// Setting just the AfterCloseFile field ties this helper to one event; the other
				// events' fields are left as the helper's constructor set them.
				handlerToAdd.m_AfterCloseFileDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterCloseFile(_DXSPDFComSDKEpUDEvents_AfterCloseFileEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Because matching uses Equals rather than reference identity,
						// unsubscribing with a different delegate instance built from the same
						// method and target detaches the earlier subscription.
						if ( (handlerToRemove.m_AfterCloseFileDelegate != null) && (handlerToRemove.m_AfterCloseFileDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							// For example, a single AfterCloseFile helper gives count 1. After
							// removal the list is empty, so the shared connection point is
							// released even though other events might be subscribed again later.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterControlReady
		/// </summary>
		public void add_AfterControlReady(_DXSPDFComSDKEpUDEvents_AfterControlReadyEventHandler handler)
		{
			lock(this)
			{
				// If another event, such as AfterOpenFile, has already been subscribed, the
				// connection point exists and this add reuses it instead of calling Init.
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterControlReadyDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterControlReady(_DXSPDFComSDKEpUDEvents_AfterControlReadyEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					// The count covers helpers for all events, not only AfterControlReady. The
					// connection point therefore stays open while a helper for any other event
					// remains in the list.
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterControlReadyDelegate != null) && (handlerToRemove.m_AfterControlReadyDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterUploadFile
		/// </summary>
		public void add_AfterUploadFile(_DXSPDFComSDKEpUDEvents_AfterUploadFileEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				// A new helper per subscription lets each one carry its own cookie, so removing
				// one subscription never disturbs another on the same connection point.
				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterUploadFileDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterUploadFile(_DXSPDFComSDKEpUDEvents_AfterUploadFileEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterUploadFileDelegate != null) && (handlerToRemove.m_AfterUploadFileDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							// Stopping at the first match makes remove_AfterUploadFile undo
							// exactly one add_AfterUploadFile call, even when the same handler was
							// added more than once.
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterDelSignature
		/// </summary>
		public void add_AfterDelSignature(_DXSPDFComSDKEpUDEvents_AfterDelSignatureEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// The delegate is stored after Advise succeeds. If Advise throws, the helper is
				// never added to the list and the handler is not kept.
				handlerToAdd.m_AfterDelSignatureDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterDelSignature(_DXSPDFComSDKEpUDEvents_AfterDelSignatureEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					// When no helper matches, the loop runs to the end of the list and exits
					// without changing the list or the connection point.
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterDelSignatureDelegate != null) && (handlerToRemove.m_AfterDelSignatureDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterSignPDF
		/// </summary>
		public void add_AfterSignPDF(_DXSPDFComSDKEpUDEvents_AfterSignPDFEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// The helper is appended to the same list used by every event, so list order
				// follows the order in which subscriptions were added across all events.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterSignPDFDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterSignPDF(_DXSPDFComSDKEpUDEvents_AfterSignPDFEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterSignPDFDelegate != null) && (handlerToRemove.m_AfterSignPDFDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								// Clearing m_ConnectionPoint right after releasing it ensures that
								// no later remove or add uses a wrapper this provider has already
								// released.
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterAutoChageView
		/// </summary>
		public void add_AfterAutoChageView(_DXSPDFComSDKEpUDEvents_AfterAutoChageViewEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					// After a full release, this check is true again, so Init looks up the
					// connection point and builds a new empty list before advising.
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterAutoChageViewDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterAutoChageView(_DXSPDFComSDKEpUDEvents_AfterAutoChageViewEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterAutoChageViewDelegate != null) && (handlerToRemove.m_AfterAutoChageViewDelegate.Equals(handler)) )
						{
							// Removing before unadvising keeps the list consistent even if the COM
							// call fails. The helper is gone from the list whether or not Unadvise
							// returns normally.
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterNormalSealBtnDown
		/// </summary>
		public void add_AfterNormalSealBtnDown(_DXSPDFComSDKEpUDEvents_AfterNormalSealBtnDownEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// The AfterNormalSealBtnDown field is the only one set, which makes this helper
				// invisible to the remove methods of every other event.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterNormalSealBtnDownDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterNormalSealBtnDown(_DXSPDFComSDKEpUDEvents_AfterNormalSealBtnDownEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// The test reads the AfterNormalSealBtnDown field on each helper in turn.
						// Helpers made by other add_ methods fail the null test and are stepped
						// over.
						if ( (handlerToRemove.m_AfterNormalSealBtnDownDelegate != null) && (handlerToRemove.m_AfterNormalSealBtnDownDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterShow
		/// </summary>
		public void add_AfterShow(_DXSPDFComSDKEpUDEvents_AfterShowEventHandler handler)
		{
			// The lock covers Init, Advise and the list append together, so two threads adding
			// handlers at once cannot both see a null connection point and create two lists.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterShowDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterShow(_DXSPDFComSDKEpUDEvents_AfterShowEventHandler handler)
		{
			lock(this) 
			{
				// This check relies on the fields being paired. A null list implies a null
				// connection point, so the method can return without ever calling Unadvise.
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterShowDelegate != null) && (handlerToRemove.m_AfterShowDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.Ep_AfterDelSignature
		/// </summary>
		public void add_Ep_AfterDelSignature(_DXSPDFComSDKEpUDEvents_Ep_AfterDelSignatureEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// Ep_AfterDelSignature has its own helper field, separate from AfterDelSignature.
				// A helper created here is matched only by remove_Ep_AfterDelSignature.
				handlerToAdd.m_Ep_AfterDelSignatureDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_Ep_AfterDelSignature(_DXSPDFComSDKEpUDEvents_Ep_AfterDelSignatureEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Only helpers whose Ep_AfterDelSignature field is set and equal to the
						// handler qualify; helpers for AfterDelSignature are skipped even if they
						// hold the same method.
						if ( (handlerToRemove.m_Ep_AfterDelSignatureDelegate != null) && (handlerToRemove.m_Ep_AfterDelSignatureDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.Ep_AfterSignPDF
		/// </summary>
		public void add_Ep_AfterSignPDF(_DXSPDFComSDKEpUDEvents_Ep_AfterSignPDFEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// Each call advises one more sink on the shared connection point and receives a
				// distinct cookie for it.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_Ep_AfterSignPDFDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_Ep_AfterSignPDF(_DXSPDFComSDKEpUDEvents_Ep_AfterSignPDFEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_Ep_AfterSignPDFDelegate != null) && (handlerToRemove.m_Ep_AfterSignPDFDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							// The release happens only when the removed helper was the last entry
							// of any kind. One remaining helper for another event keeps the
							// connection point open.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.Ep_AfterAddComment
		/// </summary>
		public void add_Ep_AfterAddComment(_DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// The handler is kept only in this helper's Ep_AfterAddComment field, and the list
				// holding the helper is what keeps the helper alive in this provider.
				handlerToAdd.m_Ep_AfterAddCommentDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_Ep_AfterAddComment(_DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// The first condition filters out helpers created for other events before
						// Equals is called on the stored delegate.
						if ( (handlerToRemove.m_Ep_AfterAddCommentDelegate != null) && (handlerToRemove.m_Ep_AfterAddCommentDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.Ep_AfterDelComment
		/// </summary>
		public void add_Ep_AfterDelComment(_DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// Like the other add_ methods, this one shares the lazily created connection point
				// and appends to the shared list under the lock.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_Ep_AfterDelCommentDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_Ep_AfterDelComment(_DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_Ep_AfterDelCommentDelegate != null) && (handlerToRemove.m_Ep_AfterDelCommentDelegate.Equals(handler)) )
						{
							// Unadvise is given the cookie saved on this specific helper. Other
							// sinks advised on the same connection point remain connected.
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.Ep_AfterControlReady
		/// </summary>
		public void add_Ep_AfterControlReady(_DXSPDFComSDKEpUDEvents_Ep_AfterControlReadyEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// Ep_AfterControlReady is stored separately from AfterControlReady, so subscribing
				// to one does not subscribe to the other.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_Ep_AfterControlReadyDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_Ep_AfterControlReady(_DXSPDFComSDKEpUDEvents_Ep_AfterControlReadyEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_Ep_AfterControlReadyDelegate != null) && (handlerToRemove.m_Ep_AfterControlReadyDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								// Clearing the list along with the connection point restores the
								// state from before the first add, which the null checks in both
								// add and remove rely on.
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.Ep_AfterUpload
		/// </summary>
		public void add_Ep_AfterUpload(_DXSPDFComSDKEpUDEvents_Ep_AfterUploadEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					// Init runs here only when this is the first subscription of any event, or the
					// first since the last helper was removed.
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_Ep_AfterUploadDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_Ep_AfterUpload(_DXSPDFComSDKEpUDEvents_Ep_AfterUploadEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// When the same handler was added twice, the first call removes the
						// earlier helper, and a second call is needed to remove the later one.
						if ( (handlerToRemove.m_Ep_AfterUploadDelegate != null) && (handlerToRemove.m_Ep_AfterUploadDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterHyperlinkClicked
		/// </summary>
		public void add_AfterHyperlinkClicked(_DXSPDFComSDKEpUDEvents_AfterHyperlinkClickedEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// Storing the handler after Advise means the cookie is already on the helper when
				// it is appended to the list.
				handlerToAdd.m_AfterHyperlinkClickedDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterHyperlinkClicked(_DXSPDFComSDKEpUDEvents_AfterHyperlinkClickedEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Matching uses delegate equality. A handler built from a different method
						// on the same object does not match, and the call leaves everything
						// unchanged.
						if ( (handlerToRemove.m_AfterHyperlinkClickedDelegate != null) && (handlerToRemove.m_AfterHyperlinkClickedDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								// Reached only when count was 1, meaning this
								// AfterHyperlinkClicked helper was the only entry in the list.
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.Ep_AfterHyperlinkClicked
		/// </summary>
		public void add_Ep_AfterHyperlinkClicked(_DXSPDFComSDKEpUDEvents_Ep_AfterHyperlinkClickedEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// Ep_AfterHyperlinkClicked and AfterHyperlinkClicked use different helper fields,
				// so their subscriptions are tracked and removed independently.
				handlerToAdd.m_Ep_AfterHyperlinkClickedDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_Ep_AfterHyperlinkClicked(_DXSPDFComSDKEpUDEvents_Ep_AfterHyperlinkClickedEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// A helper added for AfterHyperlinkClicked has a null field here and is
						// skipped.
						if ( (handlerToRemove.m_Ep_AfterHyperlinkClickedDelegate != null) && (handlerToRemove.m_Ep_AfterHyperlinkClickedDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterSignPDF_Param
		/// </summary>
		public void add_AfterSignPDF_Param(_DXSPDFComSDKEpUDEvents_AfterSignPDF_ParamEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// AfterSignPDF_Param has its own helper field distinct from AfterSignPDF; removing
				// one kind of subscription never detaches the other.
				handlerToAdd.m_AfterSignPDF_ParamDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterSignPDF_Param(_DXSPDFComSDKEpUDEvents_AfterSignPDF_ParamEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// The search returns at the first helper whose AfterSignPDF_Param delegate
						// equals the handler; later duplicates stay in the list.
						if ( (handlerToRemove.m_AfterSignPDF_ParamDelegate != null) && (handlerToRemove.m_AfterSignPDF_ParamDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterAddComment
		/// </summary>
		public void add_AfterAddComment(_DXSPDFComSDKEpUDEvents_AfterAddCommentEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// AfterAddComment and Ep_AfterAddComment are separate fields; this helper answers
				// only to remove_AfterAddComment.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterAddCommentDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterAddComment(_DXSPDFComSDKEpUDEvents_AfterAddCommentEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Helpers whose AfterAddComment field was never assigned fail the null
						// test, so the scan passes over subscriptions made for other events.
						if ( (handlerToRemove.m_AfterAddCommentDelegate != null) && (handlerToRemove.m_AfterAddCommentDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterDelComment
		/// </summary>
		public void add_AfterDelComment(_DXSPDFComSDKEpUDEvents_AfterDelCommentEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				// The handler goes into the AfterDelComment field only; Ep_AfterDelComment
				// subscriptions live on separate helpers.
				handlerToAdd.m_AfterDelCommentDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterDelComment(_DXSPDFComSDKEpUDEvents_AfterDelCommentEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterDelCommentDelegate != null) && (handlerToRemove.m_AfterDelCommentDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							// Only the sink identified by this helper's cookie is detached; the
							// connection point itself stays open unless this was the last helper.
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}

		/// <summary>
		/// Void _DXSPDFComSDKEpUDEvents_Event.AfterUpdateCommentInfo
		/// </summary>
		public void add_AfterUpdateCommentInfo(_DXSPDFComSDKEpUDEvents_AfterUpdateCommentInfoEventHandler handler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init(); 
				}

				_DXSPDFComSDKEpUDEvents_SinkHelper handlerToAdd = new _DXSPDFComSDKEpUDEvents_SinkHelper();
				// Same sequence as the other add_ methods: ensure the connection point exists,
				// advise a new helper, store the handler, then record the helper.
				this.m_ConnectionPoint.Advise(handlerToAdd, out handlerToAdd.m_dwCookie);
				handlerToAdd.m_AfterUpdateCommentInfoDelegate = handler;
					
				// Add it to the ArrayList. 
				this.m_aEventSinkHelpers.Add(handlerToAdd); 
			}
		}

		public void remove_AfterUpdateCommentInfo(_DXSPDFComSDKEpUDEvents_AfterUpdateCommentInfoEventHandler handler)
		{
			lock(this) 
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int count = this.m_aEventSinkHelpers.Count;
					// The count includes helpers for every event, and the loop still tests only
					// the AfterUpdateCommentInfo field of each one.
					while (index < count)
					{
						_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove = (_DXSPDFComSDKEpUDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if ( (handlerToRemove.m_AfterUpdateCommentInfoDelegate != null) && (handlerToRemove.m_AfterUpdateCommentInfoDelegate.Equals(handler)) )
						{
							this.m_aEventSinkHelpers.RemoveAt(index); 
							this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie); 
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null; 
								this.m_aEventSinkHelpers = null; 
							}
							// Leaving right after the first removal avoids reading the now shorter
							// list with the stale index and count.
							break;
						}
						index++;
					}
				}
			} // lock(this) 
		}
		
		/// <summary>
		/// Dispose calls Finalize directly on the calling thread and does not wait for the garbage
		/// collector.
		/// </summary>
		public void Dispose()
		{
			// Finalize runs before SuppressFinalize, so whatever it does is finished before the
			// garbage collector is told to skip this object's finalizer.
			Finalize();

			// prevent garbage collector from calling the (already executed) finalize method
			GC.SuppressFinalize(this);
		}

	}	// internal sealed class _DXSPDFComSDKEpUDEvents_EventProvider
}
