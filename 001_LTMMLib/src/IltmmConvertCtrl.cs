/*
 * Declares the latest control-style conversion interface, which repeats everything in
 * IltmmConvertCtrl10 and adds log file handling through OpenLogFile and CloseLogFile. It covers
 * dialogs, start, stop, pause and run, source and target reset, sub-objects, settings persistence,
 * output estimates, full-screen toggling, video window placement and still-image saving.
 */
namespace LTMMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DispIds in the Ctrl interfaces are not interchangeable with the IltmmConvert ones. No
    /// SetNotifyWindow is declared here, so StopConvert is 10 here but 11 there, and ResetSource
    /// through GetSubObjectDispatch each sit one lower; GetSubObjectDispatch, for example, is 0x2a
    /// here against 0x2b there. From SaveSettingsToStream at 50 onward, the numbers match again.
    /// </summary>
    [ComImport, Guid("001509A4-B1BA-11CE-ABC6-F5B2E79D9E3F"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmConvertCtrl : IltmmConvertCtrl10
    {
        /// <summary>
        /// The bool result is marshaled as a VARIANT_BOOL, the default for COM interop methods.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasDialog([In] int Dialog);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDialog([In] int Dialog, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void StartConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void StopConvert();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetSource();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ResetTarget();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In] int ObjType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void EditGraph();
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubObjectDispatch([In] int ObjType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void SaveSettingsToStream([In, MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In] int Flags);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSettingsToFile([In, MarshalAs(UnmanagedType.BStr)] string TargetFile, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void LoadSettingsFromStream([In, MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void LoadSettingsFromFile([In, MarshalAs(UnmanagedType.BStr)] string sourcefile, [In] int Flags);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSaveObjectSettings([In] int Flags);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall)]
        double EstimateOutputSize([In] double Duration);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall)]
        int EstimateOutputBitRate();
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall)]
        void PauseConvert();
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        void RunConvert();
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        void ToggleFullScreenMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        void SetVideoWindowPos([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        /// <summary>
        /// Only FileName gets special marshaling, as a BSTR; Format, Quality, Flags and TimeOut
        /// pass through as plain ints whose valid values are set by the native side.
        /// </summary>
        [DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveStillBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Format, [In] int Quality, [In] int Flags, [In] int TimeOut);
        /// <summary>
        /// OpenLogFile and CloseLogFile are the members added over IltmmConvertCtrl10, at DispIds
        /// 0x4f and 80 (0x50).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)]
        void OpenLogFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Flags);
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseLogFile();
    }
}
