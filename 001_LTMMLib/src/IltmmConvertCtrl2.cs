/*
 * Extends IltmmConvertCtrl1 with GetSubObject and EditGraph, repeating its six members with
 * unchanged DispIds, from 5 for HasDialog to 0x19 for ResetTarget.
 */
namespace LTMMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00150934-B1BA-11CE-ABC6-F5B2E79D9E3F"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmConvertCtrl2 : IltmmConvertCtrl1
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
        /// The IUnknown result comes back as an object. The caller casts it to the interface it
        /// needs, and the cast throws if the native object does not support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In] int ObjType);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        void EditGraph();
    }
}
