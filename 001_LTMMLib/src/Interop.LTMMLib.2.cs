#pragma warning disable CA1012, CA1060, CA1707, CA1806, CA1812, CA1823, CA1861, CA1865, CA1866, CA2243, IDE0049, IDE1006, SA1121, SA1300, SA1600, SA1649, SYSLIB1054

namespace LTMMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IltmmConvert10 Interface  
    /// </summary>  
    [TypeLibType((System.Int16)(4160))]
    [Guid("0015099F-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvert10 : IltmmConvert9
    {
        /// <summary>
        /// Declaration order here fixes the vtable slot each call uses, so reordering, inserting or
        /// removing a redeclared member changes which native method runs. The DispId only matters
        /// for late-bound IDispatch calls. Without PreserveSig, the native method returns an
        /// HRESULT and the bool is its retval. Under COM interop the bool defaults to VARIANT_BOOL
        /// marshaling, and a failing HRESULT surfaces as an exception.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasDialog([In()] int Dialog);
        /// <summary>
        /// Both the dialog selector and the owner window handle cross as plain 32-bit ints, so a
        /// caller holding an IntPtr handle must convert it before the call.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure of the native start is reported only
        /// through the HRESULT, which the runtime turns into an exception rather than a return
        /// value.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartConvert();
        /// <summary>
        /// Registers a window handle and a message number, both as ints. The native object
        /// presumably posts progress to them, though nothing in the shown code defines which
        /// messages are sent.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetNotifyWindow([In()] int hWnd, [In()] int Msg);
        /// <summary>
        /// Returns void, so a rejected stop shows up only as a thrown exception from the translated
        /// HRESULT.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StopConvert();
        /// <summary>
        /// ResetSource and ResetTarget take no parameters. They occupy consecutive slots, so they
        /// must keep this relative order.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetSource();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetTarget();
        /// <summary>
        /// The result is marshaled as a raw IUnknown into object. The caller casts it to whichever
        /// interface the ObjType integer selects, and a cast to an interface the object does not
        /// implement fails at that point.
        /// </summary>
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObject([In()] int ObjType);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EditGraph();
        /// <summary>
        /// This has the same ObjType input as GetSubObject, but the result is marshaled as
        /// IDispatch. That suits late-bound use, while GetSubObject suits early-bound casts.
        /// </summary>
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObjectDispatch([In()] int ObjType);
        /// <summary>
        /// The stream parameter is passed as an IUnknown, so the object given must be a COM object
        /// the native side can query. A managed Stream is not converted automatically.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream,
            [In()] int Flags);
        /// <summary>
        /// The file name is marshaled as a BSTR. A null string reaches native code as a null BSTR,
        /// and what the native side then does is not visible here.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile,
            [In()] int Flags);
        /// <summary>
        /// LoadSettingsFromStream mirrors SaveSettingsToStream. It takes an IUnknown source and the
        /// same kind of integer Flags argument.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream,
            [In()] int Flags);
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        /// <summary>
        /// Presumably a caller can use this before the save methods to test whether the given Flags
        /// are supported, since it returns a VARIANT_BOOL retval instead of throwing.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool CanSaveObjectSettings([In()] int Flags);
        /// <summary>
        /// Takes a double duration and returns a double size, both passed by value. It has no
        /// explicit unit conversion on the managed side.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double EstimateOutputSize([In()] double Duration);
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int EstimateOutputBitRate();
        /// <summary>
        /// PauseConvert and RunConvert sit between EstimateOutputBitRate and ToggleFullScreenMode
        /// in slot order. Their positions, not their DispIds, decide which native entry point an
        /// early-bound call reaches.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PauseConvert();
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RunConvert();
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ToggleFullScreenMode();
        /// <summary>
        /// Passes four ints for position and size directly. No validation happens on the managed
        /// side, so negative or zero sizes go straight to the native object.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetVideoWindowPos([In()] int Left, [In()] int Top, [In()] int Width, [In()] int Height);
        /// <summary>
        /// SaveStillBitmap is the only member in this file declared without new, which makes it the
        /// one member IltmmConvert10 adds on top of its redeclared list. Being last, its slot
        /// follows every redeclared member, so any member inserted above it would shift it.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveStillBitmap([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Format,
            [In()] int Quality, [In()] int Flags, [In()] int TimeOut);
    }

    /// <summary>
    /// IltmmConvert2 Interface  
    /// </summary>  
    [TypeLibType((System.Int16)(4160))]
    [Guid("00150933-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvert2 : IltmmConvert1
    {
        /// <summary>
        /// IltmmConvert2 redeclares a shorter list than IltmmConvert10, but keeps the same DispIds
        /// for the same names. A late-bound call by DispId therefore reaches the same member at
        /// either level.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasDialog([In()] int Dialog);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartConvert();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetNotifyWindow([In()] int hWnd, [In()] int Msg);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StopConvert();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetSource();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetTarget();
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObject([In()] int ObjType);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EditGraph();
    }

    /// <summary>
    /// IltmmConvert3 Interface  
    /// </summary>  
    [TypeLibType((System.Int16)(4160))]
    [Guid("0015093F-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvert3 : IltmmConvert2
    {
        /// <summary>
        /// IltmmConvert3 redeclares exactly the same members, in the same order, as IltmmConvert2.
        /// Its vtable prefix therefore matches that interface slot for slot.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasDialog([In()] int Dialog);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartConvert();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetNotifyWindow([In()] int hWnd, [In()] int Msg);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StopConvert();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetSource();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetTarget();
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObject([In()] int ObjType);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EditGraph();
    }

    /// <summary>
    /// IltmmConvert4 Interface  
    /// </summary>  
    [TypeLibType((System.Int16)(4160))]
    [Guid("0015094D-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvert4 : IltmmConvert3
    {
        /// <summary>
        /// IltmmConvert4 repeats the IltmmConvert3 list and appends GetSubObjectDispatch last, so
        /// that method takes the slot right after EditGraph.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasDialog([In()] int Dialog);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartConvert();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetNotifyWindow([In()] int hWnd, [In()] int Msg);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StopConvert();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetSource();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetTarget();
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObject([In()] int ObjType);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EditGraph();
        /// <summary>
        /// Appending this at the end keeps every earlier slot where IltmmConvert3 put it. Placing
        /// it anywhere else would move the members after it.
        /// </summary>
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObjectDispatch([In()] int ObjType);
    }

    /// <summary>
    /// IltmmConvert5 Interface  
    /// </summary>  
    [TypeLibType((System.Int16)(4160))]
    [Guid("0015096B-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvert5 : IltmmConvert4
    {
        /// <summary>
        /// IltmmConvert5 keeps the IltmmConvert4 order and then appends the five settings methods,
        /// DispIds 50 through 54, at the end.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasDialog([In()] int Dialog);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartConvert();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetNotifyWindow([In()] int hWnd, [In()] int Msg);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StopConvert();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetSource();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetTarget();
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObject([In()] int ObjType);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EditGraph();
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObjectDispatch([In()] int ObjType);
        /// <summary>
        /// The settings methods come as Save/Load pairs for stream and file targets, and each takes
        /// an integer Flags value. They are declared after GetSubObjectDispatch, so their slots
        /// follow it.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream,
            [In()] int Flags);
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile,
            [In()] int Flags);
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream,
            [In()] int Flags);
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        /// <summary>
        /// CanSaveObjectSettings closes the IltmmConvert5 list, and the later interfaces start from
        /// this same ordered prefix.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool CanSaveObjectSettings([In()] int Flags);
    }
}

namespace LTMMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// IltmmConvert6 Interface  
    /// </summary>    
    [TypeLibType((System.Int16)(4160))]
    [Guid("00150985-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvert6 : IltmmConvert5
    {
        /// <summary>
        /// IltmmConvert6 lives in a second namespace block with its own using directives. It
        /// redeclares the same fourteen members as IltmmConvert5, in the same order and with the
        /// same DispIds.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasDialog([In()] int Dialog);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartConvert();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetNotifyWindow([In()] int hWnd, [In()] int Msg);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StopConvert();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetSource();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetTarget();
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObject([In()] int ObjType);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EditGraph();
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object GetSubObjectDispatch([In()] int ObjType);
        /// <summary>
        /// The stream and file parameters repeat the marshaling used in IltmmConvert5: IUnknown for
        /// streams and BStr for paths. They must stay identical so the slot signatures match.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream,
            [In()] int Flags);
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile,
            [In()] int Flags);
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream,
            [In()] int Flags);
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool CanSaveObjectSettings([In()] int Flags);
    }

    /// <summary>
    /// IltmmConvert7 Interface  
    /// </summary>  
    [TypeLibType((System.Int16)(4160))]
    [Guid("0015098F-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [ComImport()]
    public interface IltmmConvert7 : IltmmConvert6
    {
        /// <summary>
        /// IltmmConvert7 repeats the IltmmConvert6 list unchanged. Each level reuses the same
        /// DispIds, so code cast to any of these interfaces calls the same native members.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new bool HasDialog([In()] int Dialog);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void ShowDialog([In()] int Dialog, [In()] int hWnd);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void StartConvert();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void SetNotifyWindow([In()] int hWnd, [In()] int Msg);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void StopConvert();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void ResetSource();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void ResetTarget();
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new object GetSubObject([In()] int ObjType);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void EditGraph();
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new object GetSubObjectDispatch([In()] int ObjType);
        /// <summary>
        /// The same IUnknown stream and Flags pairing appears again. If this signature's marshaling
        /// differs from the native method, arguments are misread, because the runtime does not
        /// check it against the type library.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void SaveSettingsToStream([In(), MarshalAs(UnmanagedType.IUnknown)] object TargetStream,
            [In()] int Flags);
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void SaveSettingsToFile([In(), MarshalAs(UnmanagedType.BStr)] string TargetFile,
            [In()] int Flags);
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void LoadSettingsFromStream([In(), MarshalAs(UnmanagedType.IUnknown)] object sourcestream,
            [In()] int Flags);
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new void LoadSettingsFromFile([In(), MarshalAs(UnmanagedType.BStr)] string sourcefile, [In()] int Flags);
        /// <summary>
        /// This is the last member of IltmmConvert7. Its slot position, after the fourteen-member
        /// prefix, must match the native vtable for early-bound calls to land on
        /// CanSaveObjectSettings.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
         new bool CanSaveObjectSettings([In()] int Flags);
    }
}
