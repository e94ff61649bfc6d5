/*
 * Declares the managed form of a COM component's outgoing IDispatch event interface, plus one
 * delegate type per event with the same parameters and marshaling attributes. The interface is
 * imported, not defined here. A sink object implementing it is called by the COM source through
 * IDispatch, and the source picks the method by dispatch ID. The delegates let handlers be written
 * against each event's exact signature. Nothing in the file holds state or connects to a source.
 */
namespace RenviTo
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   _DXSPDFComSDKEpUDEvents
    /// </summary>
    [ComImport,
     Guid("0D7A6BAB-E53D-4C51-A97B-A8BE5136FE1A"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DXSPDFComSDKEpUDEvents
    {
        /// <summary>
        /// Events arrive by DispId, not by position in this list, so the order of members here does
        /// not affect which method runs.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void AfterOpenFile();

        [PreserveSig]
        [DispId(2)]
        void AfterCloseFile();

        [PreserveSig]
        [DispId(3)]
        void AfterControlReady();

        [PreserveSig]
        [DispId(4)]
        void AfterUploadFile();

        [PreserveSig]
        [DispId(5)]
        void AfterDelSignature();

        [PreserveSig]
        [DispId(6)]
        void AfterSignPDF();

        /// <summary>
        /// DispId 11 is declared between 6 and 7, which is harmless. Editing a DispId, however,
        /// would send that event to a different method or to none.
        /// </summary>
        [PreserveSig]
        [DispId(11)]
        void AfterAutoChageView();

        [PreserveSig]
        [DispId(7)]
        void AfterNormalSealBtnDown();

        [PreserveSig]
        [DispId(12)]
        void AfterShow();

        [PreserveSig]
        [DispId(5022)]
        void Ep_AfterDelSignature();

        [PreserveSig]
        [DispId(5023)]
        void Ep_AfterSignPDF();

        /// <summary>
        /// The text is passed in only, so any change a handler makes to it is not returned to the
        /// component.
        /// </summary>
        [PreserveSig]
        [DispId(5030)]
        void Ep_AfterAddComment([In, MarshalAs(UnmanagedType.LPWStr)] string bstrVal);

        [PreserveSig]
        [DispId(5031)]
        void Ep_AfterDelComment([In, MarshalAs(UnmanagedType.LPWStr)] string bstrVal);

        [PreserveSig]
        [DispId(5039)]
        void Ep_AfterControlReady();

        [PreserveSig]
        [DispId(6020)]
        void Ep_AfterUpload();

        /// <summary>
        /// An In/Out BStr passed by ref lets a handler assign a new string, which is marshaled back
        /// to the event source when the call returns.
        /// </summary>
        [PreserveSig]
        [DispId(6014)]
        void AfterHyperlinkClicked([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pBstr);

        [PreserveSig]
        [DispId(6015)]
        void Ep_AfterHyperlinkClicked([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pBstr);

        /// <summary>
        /// This event has the same ref BStr shape as the hyperlink events, so the same write-back
        /// rule applies to its argument.
        /// </summary>
        [PreserveSig]
        [DispId(3000)]
        void AfterSignPDF_Param([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pBstr);

        [PreserveSig]
        [DispId(8)]
        void AfterAddComment();

        [PreserveSig]
        [DispId(6008)]
        void AfterDelComment();

        [PreserveSig]
        [DispId(10)]
        void AfterUpdateCommentInfo();
    }

    /// <summary>
    /// ComVisible(false) keeps these managed delegate types out of anything exported to COM. They
    /// serve only managed handler code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterAddCommentEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterAutoChageViewEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterCloseFileEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterControlReadyEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterDelCommentEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterDelSignatureEventHandler();

    /// <summary>
    /// The ref parameter and its attributes are repeated from the interface so that a handler's
    /// assignment reaches the caller in the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterHyperlinkClickedEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pBstr);

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterNormalSealBtnDownEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterShowEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterSignPDFEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterSignPDF_ParamEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pBstr);

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterUpdateCommentInfoEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_AfterUploadFileEventHandler();

    /// <summary>
    /// The LPWStr in-only marshaling matches Ep_AfterAddComment (DispId 5030), so the handler
    /// receives the same text.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler([In, MarshalAs(UnmanagedType.LPWStr)] string bstrVal);

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterControlReadyEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler([In, MarshalAs(UnmanagedType.LPWStr)] string bstrVal);

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterDelSignatureEventHandler();

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterHyperlinkClickedEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pBstr);

    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterSignPDFEventHandler();

    /// <summary>
    /// This pairs with Ep_AfterUpload (DispId 6020), which takes no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterUploadEventHandler();
}
