/*
 * Declares a chain of COM interop interfaces, IltmmConvertCtrl3 through IltmmConvertCtrl9, each
 * inheriting from the one before and bound to a native object by its Guid. For a ComImport
 * interface, .NET builds the vtable from that interface's own declarations only. So each derived
 * interface repeats, with `new`, the members its shown base declares, in the same order and with
 * the same DispIds, before appending its own. A caller casts the native object to the highest
 * interface it needs, which runs QueryInterface with that Guid; early-bound calls then go by
 * vtable slot, and late-bound callers go by DispId.
 */
namespace LTMMLib {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// IltmmConvertCtrl3 Interface
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("00150940-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvertCtrl3 : LTMMLib.IltmmConvertCtrl2 {
        
        /// <summary>
        /// With no InterfaceType attribute the interface is dual, so this bool return travels as a
        /// COM VARIANT_BOOL, not a Win32 BOOL. With no PreserveSig, a failing HRESULT is thrown as
        /// an exception and the native [out, retval] value becomes the C# return value.
        /// </summary>
        [DispId(5)]
        bool HasDialog([In()] int Dialog);
        
        /// <summary>
        /// hWnd is declared as a 32-bit int, so a caller holding an IntPtr window handle must
        /// convert it to int before the call.
        /// </summary>
        [DispId(6)]
        void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        /// <summary>
        /// Early-bound calls use the slot order, which comes from declaration order alone, so
        /// StartConvert and StopConvert sit in adjacent slots despite their DispIds being 7 and 10.
        /// </summary>
        [DispId(7)]
        void StartConvert();
        
        /// <summary>
        /// StopConvert's DispId of 10 matters only to late-bound callers; early-bound callers reach
        /// it by its slot directly after StartConvert.
        /// </summary>
        [DispId(10)]
        void StopConvert();
        
        [DispId(24)]
        void ResetSource();
        
        [DispId(25)]
        void ResetTarget();
        
        /// <summary>
        /// IUnknown marshaling returns a runtime callable wrapper with no specific interface.
        /// Casting it to the interface the caller expects triggers QueryInterface, and that cast
        /// fails if the sub-object chosen by ObjType lacks that interface.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubObject([In()] int ObjType);
        
        [DispId(28)]
        void EditGraph();
    }
    
    /// <summary>
    /// IltmmConvertCtrl4 Interface
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("0015094E-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvertCtrl4 : LTMMLib.IltmmConvertCtrl3 {
        
        /// <summary>
        /// The eight members below repeat IltmmConvertCtrl3's declarations in identical order.
        /// Dropping or reordering one would shift every later slot, so GetSubObjectDispatch would
        /// invoke the wrong native method.
        /// </summary>
        [DispId(5)]
        new bool HasDialog([In()] int Dialog);
        
        [DispId(6)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(7)]
        new void StartConvert();
        
        [DispId(10)]
        new void StopConvert();
        
        [DispId(24)]
        new void ResetSource();
        
        [DispId(25)]
        new void ResetTarget();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetSubObject([In()] int ObjType);
        
        [DispId(28)]
        new void EditGraph();
        
        /// <summary>
        /// Takes the same ObjType argument as GetSubObject, but marshals the result as IDispatch.
        /// The returned object can therefore be driven late-bound, for example through dynamic,
        /// when no interface for it is declared.
        /// </summary>
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubObjectDispatch([In()] int ObjType);
    }
    
    /// <summary>
    /// IltmmConvertCtrl5 Interface
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("0015096C-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvertCtrl5 : LTMMLib.IltmmConvertCtrl4 {
        
        /// <summary>
        /// IltmmConvertCtrl5 first repeats all nine members declared by IltmmConvertCtrl4, then
        /// appends five settings methods in new slots.
        /// </summary>
        [DispId(5)]
        new bool HasDialog([In()] int Dialog);
        
        [DispId(6)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(7)]
        new void StartConvert();
        
        [DispId(10)]
        new void StopConvert();
        
        [DispId(24)]
        new void ResetSource();
        
        [DispId(25)]
        new void ResetTarget();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetSubObject([In()] int ObjType);
        
        [DispId(28)]
        new void EditGraph();
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetSubObjectDispatch([In()] int ObjType);
        
        /// <summary>
        /// TargetStream crosses as a bare IUnknown, so any COM object can be passed. A managed
        /// object given here reaches the native side through a COM callable wrapper.
        /// </summary>
        [DispId(50)]
        void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In()] int Flags);
        
        /// <summary>
        /// TargetFile is marshaled as a BSTR that the runtime allocates for the call and frees when
        /// it returns.
        /// </summary>
        [DispId(51)]
        void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile, [In()] int Flags);
        
        /// <summary>
        /// Load mirrors Save: the source stream crosses as IUnknown and Flags is passed through
        /// unchanged as an int.
        /// </summary>
        [DispId(52)]
        void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In()] int Flags);
        
        [DispId(53)]
        void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        
        /// <summary>
        /// Returns a VARIANT_BOOL-marshaled bool for the given Flags, so a caller can query it with
        /// the same Flags before calling a Save method.
        /// </summary>
        [DispId(54)]
        bool CanSaveObjectSettings([In()] int Flags);
    }
    
    /// <summary>
    /// IltmmConvertCtrl6 Interface
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("00150986-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvertCtrl6 : LTMMLib.IltmmConvertCtrl5 {
        
        /// <summary>
        /// IltmmConvertCtrl6 adds no members of its own. It repeats IltmmConvertCtrl5's fourteen
        /// declarations in order, so its only effect is the distinct Guid used by QueryInterface.
        /// </summary>
        [DispId(5)]
        new bool HasDialog([In()] int Dialog);
        
        [DispId(6)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(7)]
        new void StartConvert();
        
        [DispId(10)]
        new void StopConvert();
        
        [DispId(24)]
        new void ResetSource();
        
        [DispId(25)]
        new void ResetTarget();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetSubObject([In()] int ObjType);
        
        [DispId(28)]
        new void EditGraph();
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetSubObjectDispatch([In()] int ObjType);
        
        [DispId(50)]
        new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In()] int Flags);
        
        [DispId(51)]
        new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile, [In()] int Flags);
        
        [DispId(52)]
        new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In()] int Flags);
        
        [DispId(53)]
        new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        
        [DispId(54)]
        new bool CanSaveObjectSettings([In()] int Flags);
    }
    
    /// <summary>
    /// IltmmConvertCtrl7 Interface
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("00150990-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvertCtrl7 : LTMMLib.IltmmConvertCtrl6 {
        
        /// <summary>
        /// IltmmConvertCtrl7 likewise repeats the same fourteen declarations in the same order and
        /// adds nothing, differing only in its Guid.
        /// </summary>
        [DispId(5)]
        new bool HasDialog([In()] int Dialog);
        
        [DispId(6)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(7)]
        new void StartConvert();
        
        [DispId(10)]
        new void StopConvert();
        
        [DispId(24)]
        new void ResetSource();
        
        [DispId(25)]
        new void ResetTarget();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetSubObject([In()] int ObjType);
        
        [DispId(28)]
        new void EditGraph();
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetSubObjectDispatch([In()] int ObjType);
        
        [DispId(50)]
        new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In()] int Flags);
        
        [DispId(51)]
        new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile, [In()] int Flags);
        
        [DispId(52)]
        new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In()] int Flags);
        
        [DispId(53)]
        new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        
        [DispId(54)]
        new bool CanSaveObjectSettings([In()] int Flags);
    }
    
    /// <summary>
    /// IltmmConvertCtrl8 Interface
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("00150998-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvertCtrl8 : LTMMLib.IltmmConvertCtrl7 {
        
        /// <summary>
        /// IltmmConvertCtrl8 repeats the fourteen inherited declarations first and appends its two
        /// estimate methods after them, so existing slots keep their positions.
        /// </summary>
        [DispId(5)]
        new bool HasDialog([In()] int Dialog);
        
        [DispId(6)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(7)]
        new void StartConvert();
        
        [DispId(10)]
        new void StopConvert();
        
        [DispId(24)]
        new void ResetSource();
        
        [DispId(25)]
        new void ResetTarget();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetSubObject([In()] int ObjType);
        
        [DispId(28)]
        new void EditGraph();
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetSubObjectDispatch([In()] int ObjType);
        
        [DispId(50)]
        new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In()] int Flags);
        
        [DispId(51)]
        new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile, [In()] int Flags);
        
        [DispId(52)]
        new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In()] int Flags);
        
        [DispId(53)]
        new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        
        [DispId(54)]
        new bool CanSaveObjectSettings([In()] int Flags);
        
        /// <summary>
        /// Duration and the result are both plain doubles passed by value. If the native call
        /// fails, an exception is thrown instead of an estimate being returned.
        /// </summary>
        [DispId(58)]
        double EstimateOutputSize([In()] double Duration);
        
        /// <summary>
        /// The int result is the native [out, retval] value passed straight through, with no
        /// managed computation.
        /// </summary>
        [DispId(59)]
        int EstimateOutputBitRate();
    }
    
    /// <summary>
    /// IltmmConvertCtrl9 Interface
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("0015099E-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvertCtrl9 : LTMMLib.IltmmConvertCtrl8 {
        
        /// <summary>
        /// IltmmConvertCtrl9 repeats IltmmConvertCtrl8's sixteen declarations in order before
        /// adding PauseConvert and RunConvert at the end of the vtable.
        /// </summary>
        [DispId(5)]
        new bool HasDialog([In()] int Dialog);
        
        [DispId(6)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        
        [DispId(7)]
        new void StartConvert();
        
        [DispId(10)]
        new void StopConvert();
        
        [DispId(24)]
        new void ResetSource();
        
        [DispId(25)]
        new void ResetTarget();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetSubObject([In()] int ObjType);
        
        [DispId(28)]
        new void EditGraph();
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetSubObjectDispatch([In()] int ObjType);
        
        [DispId(50)]
        new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream, [In()] int Flags);
        
        [DispId(51)]
        new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile, [In()] int Flags);
        
        [DispId(52)]
        new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream, [In()] int Flags);
        
        [DispId(53)]
        new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        
        [DispId(54)]
        new bool CanSaveObjectSettings([In()] int Flags);
        
        [DispId(58)]
        new double EstimateOutputSize([In()] double Duration);
        
        [DispId(59)]
        new int EstimateOutputBitRate();
        
        /// <summary>
        /// PauseConvert takes the slot after EstimateOutputBitRate, and its DispId of 60 continues
        /// on from 59.
        /// </summary>
        [DispId(60)]
        void PauseConvert();
        
        /// <summary>
        /// RunConvert is the final slot. Any member added later must go after it, so that every
        /// earlier slot stays where it is.
        /// </summary>
        [DispId(61)]
        void RunConvert();
    }
}
