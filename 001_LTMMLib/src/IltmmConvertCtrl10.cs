/*
 * Declares a control-style conversion interface extending IltmmConvertCtrl9. It repeats the
 * conversion, dialog, sub-object, settings, estimate, pause and run members and ends with
 * full-screen toggling, video window placement and still-image saving. IltmmConvertCtrl in turn
 * extends this interface and redeclares all of these members with the same DispIds before adding
 * its own log file members.
 */
namespace LTMMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("001509A0-B1BA-11CE-ABC6-F5B2E79D9E3F"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmConvertCtrl10 : IltmmConvertCtrl9
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasDialog([In] int Dialog);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDialog([In] int Dialog, [In] int hWnd);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void StartConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void StopConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void ResetSource();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetTarget();
        /// <summary>
        /// GetSubObject returns the raw IUnknown for the object chosen by ObjType, while
        /// GetSubObjectDispatch takes the same selector and returns an IDispatch for late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In] int ObjType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void EditGraph();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubObjectDispatch([In] int ObjType);
        /// <summary>
        /// 50 is the same DispId as the 0x32 used for SaveSettingsToStream in IltmmConvert8; the
        /// settings, estimate, pause and run members carry equal numbers in both families.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSettingsToStream([In, MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        void SaveSettingsToFile([In, MarshalAs(UnmanagedType.BStr)] string TargetFile, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void LoadSettingsFromStream([In, MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In] int Flags);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSettingsFromFile([In, MarshalAs(UnmanagedType.BStr)] string sourcefile, [In] int Flags);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSaveObjectSettings([In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        double EstimateOutputSize([In] double Duration);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall)]
        int EstimateOutputBitRate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void PauseConvert();
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        void RunConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41)]
        void ToggleFullScreenMode();
        /// <summary>
        /// SetVideoWindowPos passes its four ints unchanged to the native side; the declaration
        /// itself applies no range checks.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
        void SetVideoWindowPos([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        [DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveStillBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Format, [In] int Quality, [In] int Flags, [In] int TimeOut);
    }
}
