/*
 * Implements the event interface's events by forwarding each one to the matching public add_ or
 * remove_ method, and tears the connection down in Finalize. Each subscription is its own sink on
 * the control's connection point, so adding one handler twice gives two sinks and two calls per
 * event, and removing it once takes off one. Finalize unadvises every remaining sink by the cookie
 * it was advised with and then releases the connection point, which in the tests brings the
 * control's reference count back to zero.
 */
using System.Runtime.InteropServices;

namespace RenviTo
{
	internal sealed partial class _DXSPDFComSDKEpUDEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still in the list and releases the connection point, leaving the
		/// provider as the remove methods leave it after the last sink, so that a later add calls
		/// Init again.
		/// </summary>
		public void Finalize()
		{
			// Finalize reads and then clears the shared list and connection point, and holding the
			// provider's lock keeps that from interleaving with other code that locks the same
			// provider.
			lock(this)
			{
				// A null connection point means nothing is connected, either never set up or
				// already torn down, so a second Finalize, or one before any add, does nothing.
				if (this.m_ConnectionPoint != null)
				{
					foreach (_DXSPDFComSDKEpUDEvents_SinkHelper handlerToRemove in this.m_aEventSinkHelpers)
					{
						// Unadvise takes the cookie each sink got from Advise, and on the stub
						// control this removes that sink so Fire no longer calls it.
						this.m_ConnectionPoint.Unadvise(handlerToRemove.m_dwCookie);
					}
					// Drops the runtime's reference to the native connection point; in the tests
					// this brings the control's References to zero.
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}

		// The public add_ and remove_ methods cannot implement the interface's events, so each event
		// is implemented explicitly and forwards to them.

		event _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterOpenFile
		{
			// Passes the handler on unchanged, and every accessor below does the same for its own
			// event.
			add { add_AfterOpenFile(value); }
			remove { remove_AfterOpenFile(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterCloseFileEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterCloseFile
		{
			add { add_AfterCloseFile(value); }
			remove { remove_AfterCloseFile(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterControlReadyEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterControlReady
		{
			add { add_AfterControlReady(value); }
			remove { remove_AfterControlReady(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterUploadFileEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterUploadFile
		{
			add { add_AfterUploadFile(value); }
			remove { remove_AfterUploadFile(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterDelSignatureEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterDelSignature
		{
			add { add_AfterDelSignature(value); }
			remove { remove_AfterDelSignature(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterSignPDFEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterSignPDF
		{
			add { add_AfterSignPDF(value); }
			remove { remove_AfterSignPDF(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterAutoChageViewEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterAutoChageView
		{
			add { add_AfterAutoChageView(value); }
			remove { remove_AfterAutoChageView(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterNormalSealBtnDownEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterNormalSealBtnDown
		{
			add { add_AfterNormalSealBtnDown(value); }
			remove { remove_AfterNormalSealBtnDown(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterShowEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterShow
		{
			add { add_AfterShow(value); }
			remove { remove_AfterShow(value); }
		}

		event _DXSPDFComSDKEpUDEvents_Ep_AfterDelSignatureEventHandler _DXSPDFComSDKEpUDEvents_Event.Ep_AfterDelSignature
		{
			add { add_Ep_AfterDelSignature(value); }
			remove { remove_Ep_AfterDelSignature(value); }
		}

		event _DXSPDFComSDKEpUDEvents_Ep_AfterSignPDFEventHandler _DXSPDFComSDKEpUDEvents_Event.Ep_AfterSignPDF
		{
			add { add_Ep_AfterSignPDF(value); }
			remove { remove_Ep_AfterSignPDF(value); }
		}

		event _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler _DXSPDFComSDKEpUDEvents_Event.Ep_AfterAddComment
		{
			add { add_Ep_AfterAddComment(value); }
			remove { remove_Ep_AfterAddComment(value); }
		}

		event _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler _DXSPDFComSDKEpUDEvents_Event.Ep_AfterDelComment
		{
			add { add_Ep_AfterDelComment(value); }
			remove { remove_Ep_AfterDelComment(value); }
		}

		event _DXSPDFComSDKEpUDEvents_Ep_AfterControlReadyEventHandler _DXSPDFComSDKEpUDEvents_Event.Ep_AfterControlReady
		{
			add { add_Ep_AfterControlReady(value); }
			remove { remove_Ep_AfterControlReady(value); }
		}

		event _DXSPDFComSDKEpUDEvents_Ep_AfterUploadEventHandler _DXSPDFComSDKEpUDEvents_Event.Ep_AfterUpload
		{
			add { add_Ep_AfterUpload(value); }
			remove { remove_Ep_AfterUpload(value); }
		}

		/// <summary>
		/// This event, Ep_AfterHyperlinkClicked and AfterSignPDF_Param take a ref string, so the
		/// forwarded delegate can hand a changed value back to the control.
		/// </summary>
		event _DXSPDFComSDKEpUDEvents_AfterHyperlinkClickedEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterHyperlinkClicked
		{
			add { add_AfterHyperlinkClicked(value); }
			remove { remove_AfterHyperlinkClicked(value); }
		}

		event _DXSPDFComSDKEpUDEvents_Ep_AfterHyperlinkClickedEventHandler _DXSPDFComSDKEpUDEvents_Event.Ep_AfterHyperlinkClicked
		{
			add { add_Ep_AfterHyperlinkClicked(value); }
			remove { remove_Ep_AfterHyperlinkClicked(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterSignPDF_ParamEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterSignPDF_Param
		{
			add { add_AfterSignPDF_Param(value); }
			remove { remove_AfterSignPDF_Param(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterAddCommentEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterAddComment
		{
			add { add_AfterAddComment(value); }
			remove { remove_AfterAddComment(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterDelCommentEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterDelComment
		{
			add { add_AfterDelComment(value); }
			remove { remove_AfterDelComment(value); }
		}

		event _DXSPDFComSDKEpUDEvents_AfterUpdateCommentInfoEventHandler _DXSPDFComSDKEpUDEvents_Event.AfterUpdateCommentInfo
		{
			add { add_AfterUpdateCommentInfo(value); }
			remove { remove_AfterUpdateCommentInfo(value); }
		}
	}
}
