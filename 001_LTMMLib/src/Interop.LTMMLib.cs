/*
 * Declares managed views of three COM dual interfaces that drive a capture object, each extending
 * the one before it. IltmmCaptureCtrl3 inherits IltmmCaptureCtrl2, and IltmmCaptureCtrl4 inherits
 * IltmmCaptureCtrl3 and adds four members. Callers reach a member either early-bound through the
 * interface vtable, where slot order follows declaration order, or late-bound through IDispatch
 * using the member's DispId. No method uses PreserveSig, so a failing HRESULT becomes a .NET
 * exception, and the declared return type stands for the method's retval output.
 */
namespace LTMMLib
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// QueryInterface uses this Guid when a COM object is cast to this type, and FDual with
    /// FDispatchable marks the type as reachable by both vtable and IDispatch. Redeclaring
    /// inherited members hides the base declarations in C#. Their declaration order fixes the
    /// vtable slots, so moving or inserting a member shifts every later slot.
    /// </summary>
    [Guid("0015092C-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IltmmCaptureCtrl2 : IltmmCaptureCtrl1
    {
        
        // Methods:
        
        [DispId(-522)]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In(), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        
        [DispId(1)]
        void StartCapture([In()] int Mode);
        
        [DispId(2)]
        void StopCapture();
        
        /// <summary>
        /// A bool result on a COM interface method with no MarshalAs is marshaled as a VARIANT_BOOL
        /// and converted to a managed bool.
        /// </summary>
        [DispId(13)]
        bool HasDialog([In()] int Dialog);
        
        [DispId(14)]
        void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        /// <summary>
        /// FileName is marshaled as a BSTR, and AllowEscAbort travels as a VARIANT_BOOL under the
        /// same default bool rule.
        /// </summary>
        [DispId(18)]
        void CopyTarget([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool AllowEscAbort);
        
        [DispId(19)]
        void AllocTarget([In()] int Size);
        
        [DispId(20)]
        void ReadyCapture([In()] int lMode);
        
        [DispId(21)]
        int CaptureDIB();
        
        [DispId(31)]
        void CaptureFrame();
        
        [DispId(33)]
        bool IsModeAvailable([In()] int Mode);
        
        /// <summary>
        /// The picture comes back as an IPictureDisp from the stdole interop assembly, so a caller
        /// needs that reference to use the result.
        /// </summary>
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp CapturePicture();
        
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp GetStillPicture([In()] int TimeOut);
        
        [DispId(36)]
        int GetStillDIB([In()] int TimeOut);
        
        [DispId(39)]
        void ToggleFullScreenMode();
        
        [DispId(42)]
        void TogglePreview();
        
        [DispId(43)]
        void ToggleCloseCaptioning();
        
        [DispId(56)]
        void ResetTarget();
        
        [DispId(63)]
        void PauseCapture();
        
        [DispId(64)]
        void RunCapture();
        
        /// <summary>
        /// The runtime wraps the returned raw IUnknown pointer in a managed object, and the caller
        /// casts it to the interface it expects.
        /// </summary>
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In()] int ObjType);
        
        [DispId(67)]
        void EditGraph();
    }
    
    /// <summary>
    /// Carries the same member list and DispIds as its parent under a new Guid, so code holding
    /// this type reaches the same operations through a different interface identifier.
    /// </summary>
    [Guid("00150936-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IltmmCaptureCtrl3 : IltmmCaptureCtrl2
    {
        
        // Methods:
        
        [DispId(-522)]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In(), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        
        [DispId(1)]
        void StartCapture([In()] int Mode);
        
        [DispId(2)]
        void StopCapture();
        
        [DispId(13)]
        bool HasDialog([In()] int Dialog);
        
        [DispId(14)]
        void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(18)]
        void CopyTarget([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool AllowEscAbort);
        
        [DispId(19)]
        void AllocTarget([In()] int Size);
        
        [DispId(20)]
        void ReadyCapture([In()] int lMode);
        
        [DispId(21)]
        int CaptureDIB();
        
        [DispId(31)]
        void CaptureFrame();
        
        [DispId(33)]
        bool IsModeAvailable([In()] int Mode);
        
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp CapturePicture();
        
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp GetStillPicture([In()] int TimeOut);
        
        [DispId(36)]
        int GetStillDIB([In()] int TimeOut);
        
        [DispId(39)]
        void ToggleFullScreenMode();
        
        [DispId(42)]
        void TogglePreview();
        
        [DispId(43)]
        void ToggleCloseCaptioning();
        
        [DispId(56)]
        void ResetTarget();
        
        [DispId(63)]
        void PauseCapture();
        
        [DispId(64)]
        void RunCapture();
        
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In()] int ObjType);
        
        [DispId(67)]
        void EditGraph();
    }
    
    /// <summary>
    /// The inherited members keep their order ahead of the four new ones, so each earlier member
    /// stays in the slot the parent gives it and the additions take the slots after them.
    /// </summary>
    [Guid("0015094C-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IltmmCaptureCtrl4 : IltmmCaptureCtrl3
    {
        
        // Methods:
        
        [DispId(-522)]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In(), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        
        [DispId(1)]
        void StartCapture([In()] int Mode);
        
        [DispId(2)]
        void StopCapture();
        
        [DispId(13)]
        bool HasDialog([In()] int Dialog);
        
        [DispId(14)]
        void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(18)]
        void CopyTarget([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool AllowEscAbort);
        
        [DispId(19)]
        void AllocTarget([In()] int Size);
        
        [DispId(20)]
        void ReadyCapture([In()] int lMode);
        
        [DispId(21)]
        int CaptureDIB();
        
        [DispId(31)]
        void CaptureFrame();
        
        [DispId(33)]
        bool IsModeAvailable([In()] int Mode);
        
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp CapturePicture();
        
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp GetStillPicture([In()] int TimeOut);
        
        [DispId(36)]
        int GetStillDIB([In()] int TimeOut);
        
        [DispId(39)]
        void ToggleFullScreenMode();
        
        [DispId(42)]
        void TogglePreview();
        
        [DispId(43)]
        void ToggleCloseCaptioning();
        
        [DispId(56)]
        void ResetTarget();
        
        [DispId(63)]
        void PauseCapture();
        
        [DispId(64)]
        void RunCapture();
        
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In()] int ObjType);
        
        [DispId(67)]
        void EditGraph();
        
        /// <summary>
        /// Takes the same ObjType argument as GetSubObject, but the result is marshaled as an
        /// IDispatch pointer, so late-bound callers can invoke its members without a typed
        /// interface.
        /// </summary>
        [DispId(78)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubObjectDispatch([In()] int ObjType);
        
        [DispId(81)]
        void SetVideoWindowPos([In()] float Left, [In()] float Top, [In()] float Width, [In()] float Height);
        
        [DispId(83)]
        bool IsPreviewTapSupported([In()] int Source, [In()] int Tap);
        
        /// <summary>
        /// FileName is passed as a BSTR next to the same TimeOut int that GetStillDIB takes.
        /// </summary>
        [DispId(84)]
        void SaveStillDIB([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int TimeOut);
    }
}
