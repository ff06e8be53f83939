/*
 * Declares a dual COM interface through which managed code drives a native conversion object. It
 * checks for and shows dialogs, starts and stops the conversion, resets source and target, and
 * reaches sub-objects. It also saves or restores settings through a stream or file and estimates
 * output size and bit rate. The runtime builds every call from these declarations, so signatures,
 * marshaling attributes and declaration order have to match the native object.
 */
namespace LTMMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// PreserveSig is not set, so a failing HRESULT from the native side is thrown as an exception,
    /// and the declared return type receives the out-retval value.
    /// </summary>
    [ComImport, Guid("00150997-B1BA-11CE-ABC6-F5B2E79D9E3F"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmConvert8 : IltmmConvert7
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool HasDialog([In] int Dialog);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void ShowDialog([In] int Dialog, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void StartConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SetNotifyWindow([In] int hWnd, [In] int Msg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void StopConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void ResetSource();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void ResetTarget();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In] int ObjType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        void EditGraph();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubObjectDispatch([In] int ObjType);
        /// <summary>
        /// The stream is passed as a bare IUnknown pointer, while the file paths in the next
        /// members are marshaled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x32)]
        void SaveSettingsToStream([In, MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        void SaveSettingsToFile([In, MarshalAs(UnmanagedType.BStr)] string TargetFile, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void LoadSettingsFromStream([In, MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void LoadSettingsFromFile([In, MarshalAs(UnmanagedType.BStr)] string sourcefile, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        bool CanSaveObjectSettings([In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        double EstimateOutputSize([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        int EstimateOutputBitRate();
    }
}
