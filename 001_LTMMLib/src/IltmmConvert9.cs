/*
 * Extends the conversion interface with PauseConvert and RunConvert and redeclares the inherited
 * members with the DispIds they carry in IltmmConvert8. Some numbers are written in a different
 * base: ResetSource is 25 there and 0x19 here, the same value, and SaveSettingsToStream is 0x32
 * there and 50 here. Because the numbers stay equal, late-bound callers reach the same member
 * through either interface.
 */
namespace LTMMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Inherited members are listed again because the runtime builds a COM import interface's
    /// vtable only from the members that interface itself declares, in declaration order. Dropping
    /// or reordering one would shift every later slot and call the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("0015099D-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    public interface IltmmConvert9 : IltmmConvert8
    {
        /// <summary>
        /// Without the new modifier, each redeclaration hides the inherited member of the same
        /// name, so a call through an IltmmConvert9 reference binds here.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasDialog([In] int Dialog);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void ShowDialog([In] int Dialog, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void StartConvert();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyWindow([In] int hWnd, [In] int Msg);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void StopConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ResetSource();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetTarget();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In] int ObjType);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        void EditGraph();
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubObjectDispatch([In] int ObjType);
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSettingsToStream([In, MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In] int Flags);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSettingsToFile([In, MarshalAs(UnmanagedType.BStr)] string TargetFile, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void LoadSettingsFromStream([In, MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In] int Flags);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSettingsFromFile([In, MarshalAs(UnmanagedType.BStr)] string sourcefile, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        bool CanSaveObjectSettings([In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        double EstimateOutputSize([In] double Duration);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall)]
        int EstimateOutputBitRate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void PauseConvert();
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        void RunConvert();
    }
}
