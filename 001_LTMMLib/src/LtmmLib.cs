/*
 * Declares managed bindings for a set of COM coclasses and the enumerations used with them, so
 * .NET code can create or receive these native objects and call them. Each class is marked
 * ComImport with a fixed Guid. The runtime activates or wraps the native object and routes every
 * extern, InternalCall method through the COM interface the class implements, so no method has a
 * managed body. The collection classes hand out single items through Item, and six classes share
 * the GetWrappedObject/SetWrappedObject pair. The enums are plain int constants, none with the
 * Flags attribute, and the alias binds IStream to the standard COM definition from
 * System.Runtime.InteropServices.ComTypes.
 */
using IStream = System.Runtime.InteropServices.ComTypes.IStream;
namespace LTMMLib
{

    /// <summary>
    /// The Guid is the CLSID COM uses to resolve this coclass. ClassInterfaceType.None means no
    /// class interface is generated, so callers reach the members through the implemented
    /// interfaces. Unlike the four classes in this file marked FCanCreate, this one has no
    /// creatable flag, and it declares only the wrapper pair.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0015092F-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmRendererClass : IltmmRenderer, ltmmRenderer, IltmmObjectWrapper
    {
        /// <summary>
        /// With extern and InternalCall the runtime supplies the body: the call goes through the
        /// COM interface to the native object. Because PreserveSig is not set, a failing HRESULT
        /// surfaces as an exception rather than a return value. The result is marshaled as a bare
        /// IUnknown, so callers receive an untyped object and must cast it to the interface they
        /// need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetWrappedObject();
        /// <summary>
        /// Any object is accepted as IUnknown; a managed object passed here reaches native code
        /// through a COM callable wrapper. This pair is repeated with identical signatures on every
        /// class here that implements IltmmObjectWrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWrappedObject([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObject);
    }

    /// <summary>
    /// A collection coclass: Item returns an ltmmRenderer for an int index, Find takes a name and
    /// returns an int, and Refresh takes nothing. The DispId values are the dispatch IDs late-bound
    /// callers use, so they must stay equal to those in the COM type library.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150930-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmRenderersClass : IltmmRenderers, ltmmRenderers
    {
        /// <summary>
        /// The return is marshaled as an interface pointer and surfaced typed as ltmmRenderer
        /// rather than as a plain object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmRenderer Item([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Name crosses as a BSTR, which the marshaler allocates from the managed string for the
        /// call and releases afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Refresh();
    }

    /// <summary>
    /// This is one of the four classes in this file marked FCanCreate, the type library flag for
    /// coclasses that can be created directly; in C#, new on a ComImport class asks COM to create
    /// the object from the Guid. GetSampleBuffer returns an ltmmMediaSample and DeliverSample takes
    /// one back, each with an int TimeOut, while DeliverEndOfStream takes only the timeout.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150929-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmSampleSourceClass : IltmmSampleSource, ltmmSampleSource, IltmmObjectWrapper
    {
        /// <summary>
        /// GetMediaType and SetMediaType exchange an ltmmMediaType as an interface pointer; DispIds
        /// 1 to 5 number the five source members in declaration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmMediaType GetMediaType();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SetMediaType([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmMediaType MediaType);
        /// <summary>
        /// TimeOut is an int passed by value, and the same form is used by both delivery methods
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmMediaSample GetSampleBuffer([System.Runtime.InteropServices.In()] int TimeOut);
        /// <summary>
        /// MediaSample has no In attribute, but a by-value interface parameter is marshaled in-only
        /// by default, like the explicitly marked ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void DeliverSample([System.Runtime.InteropServices.In()] int TimeOut, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmMediaSample MediaSample);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void DeliverEndOfStream([System.Runtime.InteropServices.In()] int TimeOut);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetWrappedObject();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWrappedObject([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObject);
    }

    /// <summary>
    /// A creatable coclass. SetAcceptedMediaType and GetAcceptedMediaType write and read an
    /// ltmmMediaType, GetConnectedMediaType is a separate getter with its own DispId, and GetSample
    /// takes an int timeout and returns an ltmmMediaSample.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0015092A-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmSampleTargetClass : IltmmSampleTarget, ltmmSampleTarget, IltmmObjectWrapper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetAcceptedMediaType([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ltmmMediaType pMediaType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmMediaType GetAcceptedMediaType();
        /// <summary>
        /// This getter returns the same interface type as GetAcceptedMediaType but is a distinct
        /// call (DispId 3 versus 2), so callers must not treat the two as interchangeable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmMediaType GetConnectedMediaType();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmMediaSample GetSample([System.Runtime.InteropServices.In()] int lTimeout);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetWrappedObject();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWrappedObject([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObject);
    }

    /// <summary>
    /// A creatable coclass whose two members carry a COM IStream: SetStream passes one in, and
    /// GetStream hands one back through an out parameter instead of a return value. Neither member
    /// has a DispId.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150959-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmStreamMonikerClass : IltmmStreamMoniker, ltmmStreamMoniker
    {
        /// <summary>
        /// A managed IStream implementation passed here reaches native code through a COM callable
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStream([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream);
        /// <summary>
        /// With out, the argument's prior value is not sent; the runtime wraps whatever interface
        /// pointer the native method writes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppStream);
    }

    /// <summary>
    /// A creatable coclass with two members that take an int Support selector: IsSupportLocked
    /// returns a bool for that selector, and UnlockSupport passes the selector together with a
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.Guid("001509A1-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmSupportManagerClass : IltmmSupportManager, ltmmSupportManager
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern bool IsSupportLocked([System.Runtime.InteropServices.In()] int Support);
        /// <summary>
        /// Key is marshaled as a BSTR, the same way as the name strings in the collection classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void UnlockSupport([System.Runtime.InteropServices.In()] int Support, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
    }

    /// <summary>
    /// Tuner operations that take int arguments. SetChannel takes a channel plus video and audio
    /// sub-channel numbers, AutoTune returns an int for a channel, and SetInputType/GetInputType
    /// write and read a value per index. The DispIds are not contiguous (1, 9, 10, 16, 17, 19, 20),
    /// so each must be kept exactly as listed rather than renumbered.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150957-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmTVTunerClass : IltmmTVTuner, ltmmTVTuner, IltmmObjectWrapper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetChannel([System.Runtime.InteropServices.In()] int Channel, [System.Runtime.InteropServices.In()] int VideoSubChannel, [System.Runtime.InteropServices.In()] int AudioSubChannel);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void Logon([System.Runtime.InteropServices.In()] int hCurrentUser);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void Logout();
        /// <summary>
        /// The int result is returned directly; a failure is reported through the HRESULT as an
        /// exception, not through this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern int AutoTune([System.Runtime.InteropServices.In()] int Channel);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void StoreAutoTune();
        /// <summary>
        /// Both the Index and the InputType are plain ints, so no enum type constrains them at
        /// compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern void SetInputType([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int InputType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern int GetInputType([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetWrappedObject();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWrappedObject([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObject);
    }

    /// <summary>
    /// Declares only the wrapper pair; ltmmTargetDevicesClass.Item returns objects of the
    /// ltmmTargetDevice interface this class implements.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150947-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmTargetDeviceClass : IltmmTargetDevice, ltmmTargetDevice, IltmmObjectWrapper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetWrappedObject();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWrappedObject([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObject);
    }

    /// <summary>
    /// Same shape and DispIds (2, 5, 6) as ltmmRenderersClass, but Item returns an
    /// ltmmTargetDevice.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150948-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmTargetDevicesClass : IltmmTargetDevices, ltmmTargetDevices
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmTargetDevice Item([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Refresh();
    }

    /// <summary>
    /// IsValidCompressor returns an int rather than a bool; ltmmTargetFormat_Compressor below
    /// defines the three int values 0, 1 and 2. The two cache getters take the same int ObjType and
    /// differ only in how the result is marshaled.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150941-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmTargetFormatClass : IltmmTargetFormat, ltmmTargetFormat
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern int IsValidCompressor([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The result is returned as a raw IUnknown, suited to callers that cast to a known
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetCacheObject([System.Runtime.InteropServices.In()] int ObjType);
        /// <summary>
        /// This returns the same kind of object as GetCacheObject but marshaled as IDispatch, so
        /// late-bound callers can invoke it by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetCacheObjectDispatch([System.Runtime.InteropServices.In()] int ObjType);
        /// <summary>
        /// HasCacheDialog and ShowCacheDialog take the same int Dialog selector; ShowCacheDialog
        /// also takes an int window handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern bool HasCacheDialog([System.Runtime.InteropServices.In()] int Dialog);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void ShowCacheDialog([System.Runtime.InteropServices.In()] int Dialog, [System.Runtime.InteropServices.In()] int hWnd);
    }

    /// <summary>
    /// The only collection in this file that can be edited: besides Item and Find it has Add,
    /// Remove and RemoveAll.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150942-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmTargetFormatsClass : IltmmTargetFormats, ltmmTargetFormats
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmTargetFormat Item([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// The name comes first and the int position second, the reverse of Item, which takes only
        /// an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void RemoveAll();
    }

    /// <summary>
    /// Declares thirteen parameterless transport commands with DispIds 1 to 13, then ReadTimecode,
    /// which returns an int, and SeekTimecode, which takes one. Each command's DispId equals the
    /// value of the same-named member of ltmmVCRControl_Mode; for example, Record is 6 in both.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0015093D-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmVCRControlClass : IltmmVCRControl, ltmmVCRControl, IltmmObjectWrapper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Play();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Stop();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Pause();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void FastForward();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Rewind();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Record();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void PauseRecording();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void StepForward();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void StepBackward();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void FastestForward();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void SlowestForward();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void FastestReverse();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void SlowestReverse();
        /// <summary>
        /// The timecode is read as a single int, the same form SeekTimecode takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern int ReadTimecode();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void SeekTimecode([System.Runtime.InteropServices.In()] int Timecode);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetWrappedObject();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWrappedObject([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObject);
    }

    /// <summary>
    /// A read-only lookup. Find takes three keys, a BSTR subtype and int Width and Height, whereas
    /// the other collections' Find takes only a name.
    /// </summary>
    [System.Runtime.InteropServices.Guid("00150988-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ltmmVideoFormatsClass : IltmmVideoFormats, ltmmVideoFormats
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ltmmVideoFormat Item([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern int Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SubType, [System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height);
    }

    /// <summary>
    /// Eight contiguous values from 0 to 7. ltmmUser is 0, which is also the value of
    /// default(ltmmScaleMode) and of an unset field of this type.
    /// </summary>
    public enum ltmmScaleMode
    {

        ltmmUser = 0,

        ltmmTwips = 1,

        ltmmPoints = 2,

        ltmmPixels = 3,

        ltmmCharacters = 4,

        ltmmInches = 5,

        ltmmMillimeters = 6,

        ltmmCentimeters = 7,
    }

    /// <summary>
    /// The values are the single bits 1, 2, 4, 8 and 16, so they combine with |; for example, Audio
    /// | Video is 3. Without the Flags attribute, ToString on that combination prints "3" rather
    /// than member names, and the default 0 names no member.
    /// </summary>
    public enum ltmmTargetFormat_Stream
    {

        ltmmTargetFormat_Stream_Audio = 1,

        ltmmTargetFormat_Stream_Video = 2,

        ltmmTargetFormat_Stream_CC = 4,

        ltmmTargetFormat_Stream_Midi = 8,

        ltmmTargetFormat_Stream_Other = 16,
    }

    /// <summary>
    /// Values 0 to 4 are ordinals, not bits, and the names and values repeat those of
    /// ltmmTargetFormat_Dlg one for one.
    /// </summary>
    public enum ltmmTargetFormat_Object
    {

        ltmmTargetFormat_Object_Mux = 0,

        ltmmTargetFormat_Object_Sink = 1,

        ltmmTargetFormat_Object_VideoCompressor = 2,

        ltmmTargetFormat_Object_AudioCompressor = 3,

        ltmmTargetFormat_Object_AVMux = 4,
    }

    /// <summary>
    /// Same five values as ltmmTargetFormat_Object, but as a distinct type, so converting between
    /// the two needs an explicit cast.
    /// </summary>
    public enum ltmmTargetFormat_Dlg
    {

        ltmmTargetFormat_Dlg_Mux = 0,

        ltmmTargetFormat_Dlg_Sink = 1,

        ltmmTargetFormat_Dlg_VideoCompressor = 2,

        ltmmTargetFormat_Dlg_AudioCompressor = 3,

        ltmmTargetFormat_Dlg_AVMux = 4,
    }

    /// <summary>
    /// Invalid is 0, Indeterminate 1 and Valid 2. Because Invalid has no bit set, these must be
    /// compared for equality; a bit test cannot detect it.
    /// </summary>
    public enum ltmmTargetFormat_Compressor
    {

        ltmmTargetFormat_Compressor_Invalid = 0,

        ltmmTargetFormat_Compressor_Indeterminate = 1,

        ltmmTargetFormat_Compressor_Valid = 2,
    }

    /// <summary>
    /// Six ordinal values from 0 to 5; ltmmFit is 0 and therefore the default.
    /// </summary>
    public enum ltmmSizeMode
    {

        ltmmFit = 0,

        ltmmStretch = 1,

        ltmmNormal = 2,

        ltmmThreeQuarter = 3,

        ltmmHalf = 4,

        ltmmDouble = 5,
    }

    /// <summary>
    /// All nine values are negative, running contiguously from -9 to -1, so the default 0 is not
    /// one of them and Enum.IsDefined returns false for it.
    /// </summary>
    public enum ltmmStillQuality
    {

        ltmmStillQuality_MC = -9,

        ltmmStillQuality_MCQ = -8,

        ltmmStillQuality_SQT = -7,

        ltmmStillQuality_SQS = -6,

        ltmmStillQuality_QS = -5,

        ltmmStillQuality_QMS = -4,

        ltmmStillQuality_QFS = -3,

        ltmmStillQuality_PQ2 = -2,

        ltmmStillQuality_PQ1 = -1,
    }

    /// <summary>
    /// NotPresent is 0 and Unknown is 1, so a zero-initialized value reads as NotPresent, not
    /// Unknown.
    /// </summary>
    public enum ltmmVCRControl_DeviceType
    {

        ltmmVCRControl_DeviceType_NotPresent = 0,

        ltmmVCRControl_DeviceType_Unknown = 1,

        ltmmVCRControl_DeviceType_Camera = 2,

        ltmmVCRControl_DeviceType_DVHS = 3,

        ltmmVCRControl_DeviceType_VCR = 4,
    }

    /// <summary>
    /// As with the device type, a zero-initialized value reads as NotPresent rather than Unknown.
    /// </summary>
    public enum ltmmVCRControl_MediaType
    {

        ltmmVCRControl_MediaType_NotPresent = 0,

        ltmmVCRControl_MediaType_Unknown = 1,

        ltmmVCRControl_MediaType_VHS = 2,

        ltmmVCRControl_MediaType_DVC = 3,
    }

    /// <summary>
    /// Unknown is 0, so the default reads as Unknown. Values 1 to 13 follow the same order as the
    /// transport methods of ltmmVCRControlClass.
    /// </summary>
    public enum ltmmVCRControl_Mode
    {

        ltmmVCRControl_Mode_Unknown = 0,

        ltmmVCRControl_Mode_Play = 1,

        ltmmVCRControl_Mode_Stop = 2,

        ltmmVCRControl_Mode_Pause = 3,

        ltmmVCRControl_Mode_FastForward = 4,

        ltmmVCRControl_Mode_Rewind = 5,

        ltmmVCRControl_Mode_Record = 6,

        ltmmVCRControl_Mode_PauseRecording = 7,

        ltmmVCRControl_Mode_StepForward = 8,

        ltmmVCRControl_Mode_StepBackward = 9,

        ltmmVCRControl_Mode_FastestForward = 10,

        ltmmVCRControl_Mode_SlowestForward = 11,

        ltmmVCRControl_Mode_FastestReverse = 12,

        ltmmVCRControl_Mode_SlowestReverse = 13,
    }

    /// <summary>
    /// Only two members, both negative: NO_TUNE is -2 and DEFAULT is -1. Zero and positive values
    /// have no name here.
    /// </summary>
    public enum ltmmTunerSubChannel
    {

        ltmmTUNER_SUBCHAN_NO_TUNE = -2,

        ltmmTUNER_SUBCHAN_DEFAULT = -1,
    }

    /// <summary>
    /// Three signed values: -1, 0 and 1. A test such as value &gt; 0 isolates SIGNALPRESENT, while
    /// value &lt;= 0 covers both HASNOSIGNALSTRENGTH and NOSIGNAL.
    /// </summary>
    public enum ltmmTunerSignalStrength
    {

        ltmmTUNER_HASNOSIGNALSTRENGTH = -1,

        ltmmTUNER_NOSIGNAL = 0,

        ltmmTUNER_SIGNALPRESENT = 1,
    }

    /// <summary>
    /// DEFAULT is 0 and the others are the single bits 1, 2, 4 and 8, so a combination such as TV |
    /// FM_RADIO gives 3, a value no member names.
    /// </summary>
    public enum ltmmTunerModeType
    {

        ltmmTUNER_MODE_DEFAULT = 0,

        ltmmTUNER_MODE_TV = 1,

        ltmmTUNER_MODE_FM_RADIO = 2,

        ltmmTUNER_MODE_AM_RADIO = 4,

        ltmmTUNER_MODE_DSS = 8,
    }

    /// <summary>
    /// Two values: Cable is 0 and Antenna is 1, so Cable is the default.
    /// </summary>
    public enum ltmmTunerInputType
    {

        ltmmTunerInputCable = 0,

        ltmmTunerInputAntenna = 1,
    }

    /// <summary>
    /// Twenty-five single-bit values from 0x1 to 0x1000000, each one bit higher than the last, so
    /// any set of them fits in an int and can be tested with &amp;. For example, Play_Title (4) |
    /// Stop (8) is 12, and 12 &amp; 8 is non-zero, so Stop is in the set. There is no Flags
    /// attribute and no zero member.
    /// </summary>
    public enum ltmmVALID_UOP_FLAG
    {

        ltmmUOP_FLAG_Play_Title_Or_AtTime = 1,

        ltmmUOP_FLAG_Play_Chapter = 2,

        ltmmUOP_FLAG_Play_Title = 4,

        ltmmUOP_FLAG_Stop = 8,

        ltmmUOP_FLAG_ReturnFromSubMenu = 0x10,

        ltmmUOP_FLAG_Play_Chapter_Or_AtTime = 0x20,

        ltmmUOP_FLAG_PlayPrev_Or_Replay_Chapter = 0x40,

        ltmmUOP_FLAG_PlayNext_Chapter = 0x80,

        ltmmUOP_FLAG_Play_Forwards = 0x100,

        ltmmUOP_FLAG_Play_Backwards = 0x200,

        ltmmUOP_FLAG_ShowMenu_Title = 0x400,

        ltmmUOP_FLAG_ShowMenu_Root = 0x800,

        ltmmUOP_FLAG_ShowMenu_SubPic = 0x1000,

        ltmmUOP_FLAG_ShowMenu_Audio = 0x2000,

        ltmmUOP_FLAG_ShowMenu_Angle = 0x4000,

        ltmmUOP_FLAG_ShowMenu_Chapter = 0x8000,

        ltmmUOP_FLAG_Resume = 0x10000,

        ltmmUOP_FLAG_Select_Or_Activate_Button = 0x20000,

        ltmmUOP_FLAG_Still_Off = 0x40000,

        ltmmUOP_FLAG_Pause_On = 0x80000,

        ltmmUOP_FLAG_Select_Audio_Stream = 0x100000,

        ltmmUOP_FLAG_Select_SubPic_Stream = 0x200000,

        ltmmUOP_FLAG_Select_Angle = 0x400000,

        ltmmUOP_FLAG_Select_Karaoke_Audio_Presentation_Mode = 0x800000,

        /// <summary>
        /// This is bit 24, the highest in use. The int underlying type leaves bits 25 to 30 for
        /// further single-bit members, while bit 31 would need an unchecked negative value.
        /// </summary>
        ltmmUOP_FLAG_Select_Video_Mode_Preference = 0x1000000,
    }
}
