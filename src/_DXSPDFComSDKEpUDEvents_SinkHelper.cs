/*
 * Receives the control's event calls for one subscription and hands each one to the delegate
 * stored for that event. The control calls the matching method on every advised sink for each
 * event it fires, so each method checks its own delegate and does nothing when that delegate is
 * null; a sink made for AfterOpenFile therefore ignores AfterShow. Methods with a string argument
 * pass it through unchanged. The ref string methods let the handler's assignment flow back to the
 * caller.
 */
using System.Runtime.InteropServices;

namespace RenviTo
{
	/// <summary>
	/// The sink that _DXSPDFComSDKEpUDEvents_EventProvider advises on the control for one
	/// subscription: the control calls it by DispId, and it calls the one delegate that is set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _DXSPDFComSDKEpUDEvents_SinkHelper : _DXSPDFComSDKEpUDEvents
	{
		// The cookie that Advise returned; remove passes it to Unadvise.
		public int m_dwCookie;

		/// <summary>
		/// There is one field per event of the source interface. They are public, so code outside
		/// this class can set them directly, and a field left null turns the matching method into a
		/// no-op.
		/// </summary>
		public _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler m_AfterOpenFileDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterCloseFileEventHandler m_AfterCloseFileDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterControlReadyEventHandler m_AfterControlReadyDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterUploadFileEventHandler m_AfterUploadFileDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterAutoChageViewEventHandler m_AfterAutoChageViewDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterNormalSealBtnDownEventHandler m_AfterNormalSealBtnDownDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterShowEventHandler m_AfterShowDelegate;
		public _DXSPDFComSDKEpUDEvents_Ep_AfterDelSignatureEventHandler m_Ep_AfterDelSignatureDelegate;
		public _DXSPDFComSDKEpUDEvents_Ep_AfterSignPDFEventHandler m_Ep_AfterSignPDFDelegate;
		public _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler m_Ep_AfterAddCommentDelegate;
		public _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler m_Ep_AfterDelCommentDelegate;
		public _DXSPDFComSDKEpUDEvents_Ep_AfterControlReadyEventHandler m_Ep_AfterControlReadyDelegate;
		public _DXSPDFComSDKEpUDEvents_Ep_AfterUploadEventHandler m_Ep_AfterUploadDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterHyperlinkClickedEventHandler m_AfterHyperlinkClickedDelegate;
		public _DXSPDFComSDKEpUDEvents_Ep_AfterHyperlinkClickedEventHandler m_Ep_AfterHyperlinkClickedDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterSignPDF_ParamEventHandler m_AfterSignPDF_ParamDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterAddCommentEventHandler m_AfterAddCommentDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterDelCommentEventHandler m_AfterDelCommentDelegate;
		public _DXSPDFComSDKEpUDEvents_AfterUpdateCommentInfoEventHandler m_AfterUpdateCommentInfoDelegate;

		public void AfterOpenFile()
		{
			// Every advised sink gets every event, so this check is what keeps other
			// subscriptions' sinks silent; with one handler added twice there are two sinks with
			// this field set, and firing AfterOpenFile calls it twice.
			if (this.m_AfterOpenFileDelegate != null)
			{
				this.m_AfterOpenFileDelegate();
			}
		}

		public void AfterCloseFile()
		{
			if (this.m_AfterCloseFileDelegate != null)
			{
				this.m_AfterCloseFileDelegate();
			}
		}

		public void AfterControlReady()
		{
			if (this.m_AfterControlReadyDelegate != null)
			{
				this.m_AfterControlReadyDelegate();
			}
		}

		public void AfterUploadFile()
		{
			if (this.m_AfterUploadFileDelegate != null)
			{
				this.m_AfterUploadFileDelegate();
			}
		}

		public void AfterDelSignature()
		{
			if (this.m_AfterDelSignatureDelegate != null)
			{
				this.m_AfterDelSignatureDelegate();
			}
		}

		public void AfterSignPDF()
		{
			if (this.m_AfterSignPDFDelegate != null)
			{
				this.m_AfterSignPDFDelegate();
			}
		}

		public void AfterAutoChageView()
		{
			if (this.m_AfterAutoChageViewDelegate != null)
			{
				this.m_AfterAutoChageViewDelegate();
			}
		}

		public void AfterNormalSealBtnDown()
		{
			if (this.m_AfterNormalSealBtnDownDelegate != null)
			{
				this.m_AfterNormalSealBtnDownDelegate();
			}
		}

		public void AfterShow()
		{
			if (this.m_AfterShowDelegate != null)
			{
				this.m_AfterShowDelegate();
			}
		}

		public void Ep_AfterDelSignature()
		{
			if (this.m_Ep_AfterDelSignatureDelegate != null)
			{
				this.m_Ep_AfterDelSignatureDelegate();
			}
		}

		public void Ep_AfterSignPDF()
		{
			if (this.m_Ep_AfterSignPDFDelegate != null)
			{
				this.m_Ep_AfterSignPDFDelegate();
			}
		}

		/// <summary>
		/// The string from the control goes to the handler as it is, null included.
		/// </summary>
		public void Ep_AfterAddComment(string bstrVal)
		{
			if (this.m_Ep_AfterAddCommentDelegate != null)
			{
				this.m_Ep_AfterAddCommentDelegate(bstrVal);
			}
		}

		public void Ep_AfterDelComment(string bstrVal)
		{
			if (this.m_Ep_AfterDelCommentDelegate != null)
			{
				this.m_Ep_AfterDelCommentDelegate(bstrVal);
			}
		}

		public void Ep_AfterControlReady()
		{
			if (this.m_Ep_AfterControlReadyDelegate != null)
			{
				this.m_Ep_AfterControlReadyDelegate();
			}
		}

		public void Ep_AfterUpload()
		{
			if (this.m_Ep_AfterUploadDelegate != null)
			{
				this.m_Ep_AfterUploadDelegate();
			}
		}

		/// <summary>
		/// The by-ref parameter lets the handler replace the string. The new value goes back to the
		/// control, and when several sinks handle the event, each one receives the value the
		/// previous sink left.
		/// </summary>
		public void AfterHyperlinkClicked(ref string pBstr)
		{
			if (this.m_AfterHyperlinkClickedDelegate != null)
			{
				this.m_AfterHyperlinkClickedDelegate(ref pBstr);
			}
		}

		public void Ep_AfterHyperlinkClicked(ref string pBstr)
		{
			if (this.m_Ep_AfterHyperlinkClickedDelegate != null)
			{
				this.m_Ep_AfterHyperlinkClickedDelegate(ref pBstr);
			}
		}

		public void AfterSignPDF_Param(ref string pBstr)
		{
			if (this.m_AfterSignPDF_ParamDelegate != null)
			{
				this.m_AfterSignPDF_ParamDelegate(ref pBstr);
			}
		}

		/// <summary>
		/// Unlike Ep_AfterAddComment, this event carries no argument, so its handler learns only
		/// that the event happened.
		/// </summary>
		public void AfterAddComment()
		{
			if (this.m_AfterAddCommentDelegate != null)
			{
				this.m_AfterAddCommentDelegate();
			}
		}

		public void AfterDelComment()
		{
			if (this.m_AfterDelCommentDelegate != null)
			{
				this.m_AfterDelCommentDelegate();
			}
		}

		/// <summary>
		/// This class implements the source interface, so any event added there needs a method of
		/// this shape here, as well as a delegate field and the matching event on the provider.
		/// </summary>
		public void AfterUpdateCommentInfo()
		{
			if (this.m_AfterUpdateCommentInfoDelegate != null)
			{
				this.m_AfterUpdateCommentInfoDelegate();
			}
		}
	}
}
