/*
 * Declares managed views of COM interfaces exposed by the LTMMLib component, covering renderer and
 * target-device collections, sample sources and targets, a stream moniker, a support manager, a
 * tuner, target formats, VCR control, video formats, a proc-amp and a WM profile. No type here
 * holds state or logic: every method is InternalCall, so calls on a runtime callable wrapper go
 * straight to the native object in declaration order. A failing HRESULT becomes a COMException,
 * and the [out, retval] value becomes the C# return. The IStream alias makes IltmmStreamMoniker
 * use the standard ComTypes stream interface.
 */
using IStream = System.Runtime.InteropServices.ComTypes.IStream;
namespace LTMMLib {

    /// <summary>
    /// Without an InterfaceType attribute a ComImport interface defaults to dual, so early-bound
    /// calls use vtable slots that start after the seven IUnknown and IDispatch slots. Item is slot
    /// 7, Find is 8 and Refresh is 9. TypeLibType only records flags in metadata and does not
    /// change this layout. Reordering these members shifts every later slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015092E-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmRenderers {

        /// <summary>
        /// DispIds are used only by late-bound IDispatch callers, and they must equal the
        /// component's own numbers. Gaps between them, such as 2, 5 and 6 here, do not affect the
        /// vtable slots, which come from declaration order alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmRenderer Item([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Name is marshalled as a BSTR. The component's int result is the retval, and it has the
        /// same type as the Index that Item takes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure is reported only through its
        /// HRESULT, which the runtime raises as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
    }

    /// <summary>
    /// A dual interface whose methods pass ltmmMediaType and ltmmMediaSample wrappers in both
    /// directions. A sample object obtained from GetSampleBuffer has the same type that
    /// DeliverSample accepts.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015090D-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmSampleSource {

        /// <summary>
        /// Returns a new wrapper around the component's media-type object, so callers get an object
        /// reference rather than a copy of a structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmMediaType GetMediaType();

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMediaType(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmMediaType MediaType);

        /// <summary>
        /// TimeOut is passed as a plain 32-bit int; its units and meaning are defined by the
        /// component. If the wait fails, the HRESULT is thrown as an exception rather than a null
        /// sample being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmMediaSample GetSampleBuffer([System.Runtime.InteropServices.In()] int TimeOut);

        /// <summary>
        /// TimeOut comes first and MediaSample second, matching the native parameter order.
        /// Swapping them here would pass the int where the component expects an interface pointer.
        /// MediaSample has no In attribute, but by-value interface parameters are marshalled in
        /// only by default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeliverSample(
            [System.Runtime.InteropServices.In()] int TimeOut, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmMediaSample MediaSample);

        /// <summary>
        /// Only a TimeOut is passed. A failure, including a timeout reported as an error HRESULT,
        /// arrives as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeliverEndOfStream([System.Runtime.InteropServices.In()] int TimeOut);
    }

    /// <summary>
    /// The receiving counterpart to the sample source. It exposes a settable accepted media type, a
    /// separate connected media type and a timed sample fetch, all through vtable slots 7 to 10 in
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015090E-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmSampleTarget {
        
        /// <summary>
        /// The parameter keeps its native name, pMediaType; names do not affect marshalling, but
        /// its position and MarshalAs Interface do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAcceptedMediaType(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmMediaType pMediaType);
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmMediaType GetAcceptedMediaType();
        
        /// <summary>
        /// A separate slot from GetAcceptedMediaType. Each call returns its own wrapper, so
        /// comparing the two results by reference does not compare the media types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmMediaType GetConnectedMediaType();
        
        /// <summary>
        /// lTimeout is an int passed by value. As with the other methods here, an error HRESULT is
        /// thrown, so callers needing a non-throwing wait must catch the COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmMediaSample GetSample([System.Runtime.InteropServices.In()] int lTimeout);
    }

    /// <summary>
    /// Declared as InterfaceIsIUnknown and not dual, so its vtable starts right after the three
    /// IUnknown slots: SetStream is slot 3 and GetStream is slot 4. No IDispatch or DispIds exist,
    /// so it can only be called early-bound.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015095A-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IltmmStreamMoniker {
        
        /// <summary>
        /// pStream is the System.Runtime.InteropServices.ComTypes.IStream chosen by the alias
        /// above. A managed object passed here must implement that interface so the runtime can
        /// hand the component a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStream(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream);
        
        /// <summary>
        /// Declared as void with an out parameter, so the stream arrives in ppStream rather than as
        /// a return value. An error HRESULT throws before ppStream can be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppStream);
    }

    /// <summary>
    /// Both members take a Support code as a plain int. The component, not this declaration,
    /// decides which codes are valid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("001509A2-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmSupportManager {
        
        /// <summary>
        /// With no MarshalAs, a bool return in a COM interop signature is marshalled as a
        /// VARIANT_BOOL. The component's nonzero value becomes true and zero becomes false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSupportLocked([System.Runtime.InteropServices.In()] int Support);
        
        /// <summary>
        /// The Key string is marshalled as a BSTR alongside the int Support code, in that order.
        /// Rejection by the component shows up only as an exception from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockSupport(
            [System.Runtime.InteropServices.In()] int Support, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
    }

    /// <summary>
    /// The slot order follows declaration order, SetChannel through GetInputType at slots 7 to 13,
    /// regardless of the sparse DispIds 1, 9, 10, 16, 17, 19 and 20.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150958-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmTVTuner {
        
        /// <summary>
        /// Three ints are passed by value in native order: Channel, then VideoSubChannel, then
        /// AudioSubChannel. The runtime does not check their ranges.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetChannel(
            [System.Runtime.InteropServices.In()] int Channel, 
            [System.Runtime.InteropServices.In()] int VideoSubChannel, 
            [System.Runtime.InteropServices.In()] int AudioSubChannel);
        
        /// <summary>
        /// hCurrentUser is declared as a 32-bit int, so any handle value the caller passes must fit
        /// in that width.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Logon([System.Runtime.InteropServices.In()] int hCurrentUser);
        
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Logout();
        
        /// <summary>
        /// Takes a Channel int and returns the component's int result as the retval. The meaning of
        /// that number is defined by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AutoTune([System.Runtime.InteropServices.In()] int Channel);
        
        /// <summary>
        /// Takes no arguments. Any effect it has on earlier AutoTune results lives entirely in the
        /// native object, since this declaration keeps no state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StoreAutoTune();
        
        /// <summary>
        /// Index selects the entry and InputType is the value written. GetInputType with the same
        /// Index returns an int of the same type, so the two can be paired for a round trip.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetInputType(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] int InputType);
        
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetInputType([System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Same shape as IltmmRenderers, with identical DispIds and slot layout, but Item returns
    /// ltmmTargetDevice wrappers. The two must not be cast to each other, because each cast
    /// QueryInterfaces for its own GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150946-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmTargetDevices {
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmTargetDevice Item([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
    }

    /// <summary>
    /// COM interop does not carry base-interface members into a derived vtable. This interface's
    /// slots come only from its own members, starting with IsValidCompressor at slot 7. Casting an
    /// RCW to IltmmTargetFormat2 QueryInterfaces for that GUID instead.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015099B-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmTargetFormat : LTMMLib.IltmmTargetFormat2 {
        
        /// <summary>
        /// This redeclares the member of the same name in IltmmTargetFormat2 and hides it in C#. A
        /// call through an IltmmTargetFormat-typed reference uses this interface's slot 7. A call
        /// through the base type uses the base interface's own slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsValidCompressor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// This and GetCacheObjectDispatch take the same ObjType int but marshal the result
        /// differently. Here the result is an IUnknown pointer wrapped as object; DispId 16 returns
        /// it through an IDispatch pointer for late-bound use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetCacheObject([System.Runtime.InteropServices.In()] int ObjType);
        
        /// <summary>
        /// The result is typed object, but MarshalAs IDispatch means the component returns an
        /// IDispatch pointer. Members can therefore be reached by name through reflection or
        /// dynamic, without a typed cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetCacheObjectDispatch([System.Runtime.InteropServices.In()] int ObjType);

        /// <summary>
        /// The int Dialog code is checked by the component. The bool result is marshalled as a
        /// VARIANT_BOOL, the default for COM interop methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasCacheDialog([System.Runtime.InteropServices.In()] int Dialog);

        /// <summary>
        /// The window handle is passed as a 32-bit int after the Dialog code. A caller holding an
        /// IntPtr must narrow it to int before calling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowCacheDialog(
            [System.Runtime.InteropServices.In()] int Dialog, 
            [System.Runtime.InteropServices.In()] int hWnd);
    }

    /// <summary>
    /// The middle link of the chain. Its single member, IsValidCompressor, is what sits in this
    /// interface's slot 7, because members inherited from IltmmTargetFormat1 do not count toward
    /// its own vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150993-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmTargetFormat2 : IltmmTargetFormat1 {
        
        /// <summary>
        /// Carries the same DispId 11 and signature as the redeclaration in IltmmTargetFormat.
        /// Through either interface, late-bound callers reach the component by DispId 11, while
        /// early-bound callers use whichever interface's slot the reference type selects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsValidCompressor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// This redeclares all five members of IltmmTargetFormats2, which in turn redeclares those of
    /// IltmmTargetFormats1. The three interfaces share the same DispIds and slot order, Item
    /// through RemoveAll at slots 7 to 11, while each keeps its own GUID for QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015099C-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmTargetFormats : LTMMLib.IltmmTargetFormats2 {
        
        /// <summary>
        /// The C# compiler binds this Item ahead of the hidden base declarations whenever the
        /// reference is typed IltmmTargetFormats, so no extra QueryInterface happens for calls made
        /// through that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmTargetFormat Item([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
            [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// The root of the target-formats chain. It has no C# base, so its members define slots 7 to 11
    /// directly, and the two derived interfaces copy them in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150944-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmTargetFormats1 {
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmTargetFormat Item([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
            [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// The declarations match IltmmTargetFormats1 member for member. Changing a signature here
    /// without changing the other two would leave the same DispId with different marshalling
    /// depending on which interface a call goes through.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150994-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmTargetFormats2 : LTMMLib.IltmmTargetFormats1 {
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmTargetFormat Item([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
            [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// Most members take no arguments and return nothing, so a rejected command is visible only as
    /// an exception. The slots run from 7 (Play) to 21 (SeekTimecode) in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015093E-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmVCRControl {
        
        /// <summary>
        /// Each transport call is a separate vtable slot. Issuing one while another is in progress
        /// is handled entirely by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Play();
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Pause();
        
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FastForward();
        
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rewind();
        
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Record();
        
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PauseRecording();
        
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StepForward();
        
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StepBackward();
        
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FastestForward();
        
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SlowestForward();
        
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FastestReverse();
        
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SlowestReverse();
        
        /// <summary>
        /// Returns the timecode as a single 32-bit int. SeekTimecode takes the same int type, so a
        /// value read here can be passed back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ReadTimecode();
        
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SeekTimecode([System.Runtime.InteropServices.In()] int Timecode);
    }

    /// <summary>
    /// Item returns ltmmVideoFormat wrappers. Find looks up by three arguments instead of a single
    /// name, unlike the other collections in this file.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0015098A-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmVideoFormats {
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmVideoFormat Item([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// SubType is marshalled as a BSTR, and Width and Height follow as ints, in native order.
        /// For example, Find(s, 640, 480) passes 640 as Width and 480 as Height, and transposing
        /// them would search for a different size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SubType, 
            [System.Runtime.InteropServices.In()] int Width, 
            [System.Runtime.InteropServices.In()] int Height);
    }

    /// <summary>
    /// The property selector is an int in every member. Values for a given property travel through
    /// Get, Set and GetRange as plain ints, with no enumeration declared here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150982-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmVideoProcAmp {
        
        /// <summary>
        /// Five out ints are filled by the component in a fixed order: pMin, pMax, pSteppingDelta,
        /// pDefault, then pCapsFlags. The call returns void, so if the HRESULT fails an exception
        /// is thrown and the caller's variables must not be read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRange([System.Runtime.InteropServices.In()] System.Int32 property, out System.Int32 pMin, out System.Int32 pMax, out System.Int32 pSteppingDelta, out System.Int32 pDefault, out System.Int32 pCapsFlags);

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Set(
            [System.Runtime.InteropServices.In()] int property, 
            [System.Runtime.InteropServices.In()] int lValue, 
            [System.Runtime.InteropServices.In()] int Flags);

        /// <summary>
        /// lValue and Flags are both out parameters and are not initialised by the caller. They
        /// mirror the last two In parameters of Set, so a value and flags read here can be passed
        /// straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Get(
            [System.Runtime.InteropServices.In()] int property, 
            out int lValue, 
            out int Flags);
    }

    /// <summary>
    /// Works with stream numbers as ints and never with stream-config objects. GetStream takes an
    /// Index while AddStream and RemoveStream take a StreamNum, which are different int parameters
    /// even though they share a type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150956-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmWMMutualExclusion {
        
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetStream([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes StreamNum as an int, the same parameter type used by
        /// IltmmWMProfile.GetStreamByNumber and RemoveStreamByNumber.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddStream([System.Runtime.InteropServices.In()] int StreamNum);

        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveStream([System.Runtime.InteropServices.In()] int StreamNum);
    }

    /// <summary>
    /// Streams and mutual exclusions are each reachable both as wrapper objects and as int numbers
    /// or indexes. Objects returned by CreateNewStream and CreateNewMutualExclusion have the types
    /// that the matching Add and Remove methods accept.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00150952-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IltmmWMProfile {

        /// <summary>
        /// StreamIndex and GetStreamByNumber's StreamNum are separate int parameters in separate
        /// slots, so passing one where the other is expected is not detected by marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmWMStreamConfig GetStream([System.Runtime.InteropServices.In()] int StreamIndex);
        
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmWMStreamConfig GetStreamByNumber([System.Runtime.InteropServices.In()] int StreamNum);
        
        /// <summary>
        /// Takes the config wrapper itself. The runtime passes the underlying interface pointer, so
        /// the argument must come from the component, such as a result of GetStream, rather than a
        /// managed implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmWMStreamConfig Config);
        
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveStreamByNumber([System.Runtime.InteropServices.In()] int StreamNum);
        
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmWMStreamConfig Config);
        
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReconfigStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmWMStreamConfig Config);
        
        /// <summary>
        /// StreamType is marshalled as a BSTR. The returned ltmmWMStreamConfig is a new wrapper of
        /// the type that AddStream and ReconfigStream take.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmWMStreamConfig CreateNewStream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StreamType);
        
        /// <summary>
        /// MEIndex is an int index. The result wraps an ltmmWMMutualExclusion whose own methods
        /// handle stream numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmWMMutualExclusion GetMutualExclusion([System.Runtime.InteropServices.In()] int MEIndex);
        
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveMutualExclusion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmWMMutualExclusion ME);
        
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddMutualExclusion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmWMMutualExclusion ME);
        
        /// <summary>
        /// Takes no arguments. The returned wrapper has the type that AddMutualExclusion and
        /// RemoveMutualExclusion accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ltmmWMMutualExclusion CreateNewMutualExclusion();
    }
}
