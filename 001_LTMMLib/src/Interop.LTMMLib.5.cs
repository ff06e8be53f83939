// The declarations the other files of this library name but do not hold. The IIDs of the coclass
// interfaces (ltmmRenderers ... ltmmVideoFormats, ltmmWMMutualExclusion) are those of the
// interfaces they stand for, as given in the other files. These IIDs are new, generated for this
// file because no file gives them: IltmmObjectWrapper, IltmmRenderer, IltmmTargetDevice,
// IltmmConvert1, IltmmCaptureCtrl1, IltmmTargetFormat1, ltmmMediaType, ltmmMediaSample,
// ltmmVideoFormat and ltmmWMStreamConfig.
namespace LTMMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implemented by the classes that wrap another object; IUnknown-based, so the slots are
    /// GetWrappedObject, then SetWrappedObject.
    /// </summary>
    [ComImport()]
    [Guid("4D6809C1-0CD5-45FF-8097-0C29029D2C03")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IltmmObjectWrapper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetWrappedObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWrappedObject([In(), MarshalAs(UnmanagedType.IUnknown)] object pObject);
    }

    /// <summary>
    /// The renderer and target device classes implement no members beyond IltmmObjectWrapper.
    /// </summary>
    [ComImport()]
    [Guid("7C77BD40-867D-4962-883A-C878302508EC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmRenderer
    {
    }

    [ComImport()]
    [Guid("366CB094-F584-490D-BCF6-644F94C35BBC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmTargetDevice
    {
    }

    /// <summary>
    /// The version-1 bases: the files call nothing of them, and each later version restates what
    /// it needs.
    /// </summary>
    [ComImport()]
    [Guid("100F3CC7-D682-4BF6-93EB-CF36DEA02782")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmConvert1
    {
    }

    [ComImport()]
    [Guid("9A65CBD6-CD59-4C4E-8F8D-6A97DD0FD665")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmCaptureCtrl1
    {
    }

    [ComImport()]
    [Guid("CD94376D-E9CE-47F9-AC77-4BB1346E68ED")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IltmmTargetFormat1
    {
    }

    /// <summary>
    /// Passed and returned by the sample source and target, the video format collection and the
    /// WM profile; the files call none of their members.
    /// </summary>
    [ComImport()]
    [Guid("90849C1F-3907-4A1C-A03B-5BE3462C6E61")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ltmmMediaType
    {
    }

    [ComImport()]
    [Guid("F31A67C9-8770-41AF-A8AB-2EECD3CDA048")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ltmmMediaSample
    {
    }

    [ComImport()]
    [Guid("6599621E-530D-4310-8F3F-70E88492C1A0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ltmmVideoFormat
    {
    }

    [ComImport()]
    [Guid("D08A0805-C8AB-49DD-ADF3-2CBABEF97E44")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ltmmWMStreamConfig
    {
    }

    /// <summary>
    /// Coclass interfaces: each stands for its interface, under that interface's IID, and names
    /// the class that new creates.
    /// </summary>
    [ComImport(), Guid("7C77BD40-867D-4962-883A-C878302508EC"), CoClass(typeof(ltmmRendererClass))]
    public interface ltmmRenderer : IltmmRenderer
    {
    }

    [ComImport(), Guid("0015092E-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmRenderersClass))]
    public interface ltmmRenderers : IltmmRenderers
    {
    }

    [ComImport(), Guid("0015090D-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmSampleSourceClass))]
    public interface ltmmSampleSource : IltmmSampleSource
    {
    }

    [ComImport(), Guid("0015090E-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmSampleTargetClass))]
    public interface ltmmSampleTarget : IltmmSampleTarget
    {
    }

    [ComImport(), Guid("0015095A-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmStreamMonikerClass))]
    public interface ltmmStreamMoniker : IltmmStreamMoniker
    {
    }

    [ComImport(), Guid("001509A2-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmSupportManagerClass))]
    public interface ltmmSupportManager : IltmmSupportManager
    {
    }

    [ComImport(), Guid("00150958-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmTVTunerClass))]
    public interface ltmmTVTuner : IltmmTVTuner
    {
    }

    [ComImport(), Guid("366CB094-F584-490D-BCF6-644F94C35BBC"), CoClass(typeof(ltmmTargetDeviceClass))]
    public interface ltmmTargetDevice : IltmmTargetDevice
    {
    }

    [ComImport(), Guid("00150946-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmTargetDevicesClass))]
    public interface ltmmTargetDevices : IltmmTargetDevices
    {
    }

    [ComImport(), Guid("0015099B-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmTargetFormatClass))]
    public interface ltmmTargetFormat : IltmmTargetFormat
    {
    }

    [ComImport(), Guid("0015099C-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmTargetFormatsClass))]
    public interface ltmmTargetFormats : IltmmTargetFormats
    {
    }

    [ComImport(), Guid("0015093E-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmVCRControlClass))]
    public interface ltmmVCRControl : IltmmVCRControl
    {
    }

    [ComImport(), Guid("0015098A-B1BA-11CE-ABC6-F5B2E79D9E3F"), CoClass(typeof(ltmmVideoFormatsClass))]
    public interface ltmmVideoFormats : IltmmVideoFormats
    {
    }

    /// <summary>
    /// No class in this library implements it, so it names no CoClass.
    /// </summary>
    [ComImport(), Guid("00150956-B1BA-11CE-ABC6-F5B2E79D9E3F")]
    public interface ltmmWMMutualExclusion : IltmmWMMutualExclusion
    {
    }
}
