/*
 * Declares the managed events of the control's _DXSPDFComSDKEpUDEvents source interface, and the
 * [ComEventInterface] attribute names the provider class that implements them. EventsOf in the
 * stub reads that attribute to create the provider around a control. Subscribing to one of these
 * events ends as a sink advised on the control's connection point, and the control's calls by
 * DispId then reach the handler.
 */
namespace RenviTo
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   _DXSPDFComSDKEpUDEvents_Event: the events of _DXSPDFComSDKEpUDEvents, served by
    ///   _DXSPDFComSDKEpUDEvents_EventProvider
    /// </summary>
    [ComEventInterface(typeof(_DXSPDFComSDKEpUDEvents),
                       typeof(_DXSPDFComSDKEpUDEvents_EventProvider)),
     ComVisible(false)]
    public interface _DXSPDFComSDKEpUDEvents_Event
    {
        event _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler AfterOpenFile;
        event _DXSPDFComSDKEpUDEvents_AfterCloseFileEventHandler AfterCloseFile;
        event _DXSPDFComSDKEpUDEvents_AfterControlReadyEventHandler AfterControlReady;
        event _DXSPDFComSDKEpUDEvents_AfterUploadFileEventHandler AfterUploadFile;
        event _DXSPDFComSDKEpUDEvents_AfterDelSignatureEventHandler AfterDelSignature;
        event _DXSPDFComSDKEpUDEvents_AfterSignPDFEventHandler AfterSignPDF;
        event _DXSPDFComSDKEpUDEvents_AfterAutoChageViewEventHandler AfterAutoChageView;
        event _DXSPDFComSDKEpUDEvents_AfterNormalSealBtnDownEventHandler AfterNormalSealBtnDown;
        event _DXSPDFComSDKEpUDEvents_AfterShowEventHandler AfterShow;
        event _DXSPDFComSDKEpUDEvents_Ep_AfterDelSignatureEventHandler Ep_AfterDelSignature;
        event _DXSPDFComSDKEpUDEvents_Ep_AfterSignPDFEventHandler Ep_AfterSignPDF;
        event _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler Ep_AfterAddComment;
        event _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler Ep_AfterDelComment;
        event _DXSPDFComSDKEpUDEvents_Ep_AfterControlReadyEventHandler Ep_AfterControlReady;
        event _DXSPDFComSDKEpUDEvents_Ep_AfterUploadEventHandler Ep_AfterUpload;
        /// <summary>
        /// The handler gets the string by ref, so a value it assigns is what the control reads
        /// back; with several handlers, each sees the value the previous one left, and in the tests
        /// "l" comes back as "l/a".
        /// </summary>
        event _DXSPDFComSDKEpUDEvents_AfterHyperlinkClickedEventHandler AfterHyperlinkClicked;
        event _DXSPDFComSDKEpUDEvents_Ep_AfterHyperlinkClickedEventHandler Ep_AfterHyperlinkClicked;
        event _DXSPDFComSDKEpUDEvents_AfterSignPDF_ParamEventHandler AfterSignPDF_Param;
        event _DXSPDFComSDKEpUDEvents_AfterAddCommentEventHandler AfterAddComment;
        event _DXSPDFComSDKEpUDEvents_AfterDelCommentEventHandler AfterDelComment;
        event _DXSPDFComSDKEpUDEvents_AfterUpdateCommentInfoEventHandler AfterUpdateCommentInfo;
    }
}
