/*
 * Declares the root of the control-style conversion interfaces: a dual COM interface with no
 * managed base, offering dialog query and display, conversion start and stop, and source and
 * target reset. IltmmConvertCtrl2, IltmmConvertCtrl10 and IltmmConvertCtrl repeat these members
 * with the same DispIds.
 */
namespace LTMMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00150913-B1BA-11CE-ABC6-F5B2E79D9E3F"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmConvertCtrl1
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool HasDialog([In] int Dialog);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void ShowDialog([In] int Dialog, [In] int hWnd);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void StartConvert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void StopConvert();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetSource();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ResetTarget();
    }
}
