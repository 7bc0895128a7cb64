/*
 * Declares the managed view of the viewer library's COM types: result enums, structures that
 * follow standard COM layouts, the dual interfaces for scenes, 3-D objects and clippers, coclass
 * interfaces that pair each default interface with its event interface, and the event plumbing.
 * Incoming viewer events arrive through the _IViewerEvents dispinterface, where the dispatch ID
 * selects the method. Matching delegates carry the same parameters, so handlers registered through
 * _IViewerEvents_Event receive them unchanged. Each _Event interface is tied by its
 * ComEventInterface attribute to a source interface and an event provider class. Using new on a
 * coclass interface creates the class named in its CoClass attribute.
 */
namespace CADVIEWLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Result of the viewer's calls; the application holds a text for each code (Exp_ErrCode0..13).
    /// </summary>
    [Guid("3C1F6A52-8E0B-4D7A-9F21-6B5E0C4D8A13")]
    public enum ErrorCodeEnum {
        /// <summary>
        /// Zero is success and the other codes run from 1 to 13 without gaps; casting any int
        /// outside 0..13 gives a value with no name.
        /// </summary>
        Success = 0,
        NotInitialized = 1,
        InvalidKey = 2,
        InvalidArgument = 3,
        NoData = 4,
        FileNotFound = 5,
        FileWriteError = 6,
        StreamError = 7,
        FormatNotSupported = 8,
        ExportFailed = 9,
        TargetNotFound = 10,
        TargetNotRunning = 11,
        InsertFailed = 12,
        InternalError = 13,
    }

    /// <summary>
    /// Result of setting an object's basis vectors.
    /// </summary>
    [Guid("A8E4B3C7-1D62-4F95-8B0A-7C3E9D2F5A64")]
    public enum ErrorObjectEnum {
        /// <summary>
        /// SetBasisVector reports its outcome through this enum, which names only two outcomes.
        /// </summary>
        Success = 0,
        InvalidVector = 1,
    }

    /// <summary>
    /// A single 64-bit field with Pack = 8 matches the size of the native LARGE_INTEGER union; only
    /// the QuadPart view is exposed, so the high and low halves have to be split by hand.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _LARGE_INTEGER {
        public long QuadPart;
    }

    /// <summary>
    /// Unsigned counterpart, used for the byte count in tagSTATSTG.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _ULARGE_INTEGER {
        public ulong QuadPart;
    }

    /// <summary>
    /// Field order and types follow the COM STATSTG structure field by field, and sequential layout
    /// with 8-byte packing keeps the offsets that native code expects; reordering or retyping any
    /// field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG {
        /// <summary>
        /// Marshalled as a pointer to a null-terminated UTF-16 string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        /// <summary>
        /// type holds an STGTY value and cbSize the size in bytes; mtime, ctime and atime are the
        /// modification, creation and access times.
        /// </summary>
        public uint type;
        public _ULARGE_INTEGER cbSize;
        public System.Runtime.InteropServices.ComTypes.FILETIME mtime;
        public System.Runtime.InteropServices.ComTypes.FILETIME ctime;
        public System.Runtime.InteropServices.ComTypes.FILETIME atime;
        /// <summary>
        /// grfMode holds the STGM access flags the element was opened with; grfLocksSupported holds
        /// the LOCKTYPE flags it supports.
        /// </summary>
        public uint grfMode;
        public uint grfLocksSupported;
        public System.Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }

    /// <summary>
    /// The IID is the standard ISequentialStream one; an IUnknown-based interface is called only
    /// through its vtable, so these two methods must keep this order.
    /// </summary>
    [ComImport, Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream {
        /// <summary>
        /// pv is the first byte of the caller's buffer; up to cb bytes are written from there, and
        /// the count actually read comes back in pcbRead, which is smaller than cb at the end of
        /// the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

        /// <summary>
        /// Writes cb bytes starting at pv; pcbWritten reports how many were taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// The dual interfaces behind Scene, Object3D and Clippers, with the members their classes
    /// carry. Their GUIDs are this interop's own.
    /// </summary>
    [ComImport, Guid("6D2F8C41-0B7E-4A93-A5D6-1E8C7B3F9024"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IScene : System.Collections.IEnumerable {
        /// <summary>
        /// Dispatch ID 0 makes Item the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Object3D Item([In] int lIndex);

        /// <summary>
        /// Dispatch ID -4 is the standard new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so that foreach over a scene works, and new hides the
        /// inherited IEnumerable method with this one.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes an Object3D, while Remove takes a position rather than an object.
        /// </summary>
        [DispId(10)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] Object3D pIObject3D);

        [DispId(11)]
        void Remove([In] int lIndex);

        [DispId(14)]
        void Clear();
    }

    /// <summary>
    /// Dual interface: early-bound calls use vtable slots in declaration order, so inserting a
    /// member ahead of these changes which native method runs.
    /// </summary>
    [ComImport, Guid("F1A7C9E3-52D8-4B06-9E4F-3A8D6C2B7E15"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IObject3D {
        /// <summary>
        /// Only the first parameter is out and the other five are ref, so a C# caller must assign
        /// all five before the call.
        /// </summary>
        [DispId(60)]
        void GetBasisVector(out double pValX0, ref double pValY0, ref double pValZ0, ref double pValX1, ref double pValY1, ref double pValZ1);

        /// <summary>
        /// The outcome comes back as a return value, so a caller has to check it for InvalidVector.
        /// </summary>
        [DispId(61)]
        ErrorObjectEnum SetBasisVector([In] double newValX0, double newValY0, double newValZ0, double newValX1, double newValY1, double newValZ1);
    }

    [ComImport, Guid("2E9B5D73-C84A-4F1E-B6A0-8D4F2E7C3B56"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClippers : System.Collections.IEnumerable {
        /// <summary>
        /// Same new-enum pattern as IScene, which lets foreach walk the clippers.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes a plain int rather than an object.
        /// </summary>
        [DispId(1)]
        void Add([In] int newVal);

        [DispId(2)]
        void Remove([In] int lIndex);

        [DispId(4)]
        void Clear();
    }

    /// <summary>
    /// new Viewer() creates ViewerClass through the CoClass attribute, and the result also exposes
    /// the add_ and remove_ methods of _IViewerEvents_Event.
    /// </summary>
    [ComImport, Guid("B07B8235-4EE1-4260-84B3-E69B4B65E975"), CoClass(typeof(ViewerClass))]
    public interface Viewer : IViewer, _IViewerEvents_Event {
    }

    /// <summary>
    /// Scene shares IScene's GUID, so a cast to either interface queries the same IID.
    /// </summary>
    [ComImport, Guid("6D2F8C41-0B7E-4A93-A5D6-1E8C7B3F9024"), CoClass(typeof(SceneClass))]
    public interface Scene : IScene, _ISceneEvents_Event {
    }

    [ComImport, Guid("F1A7C9E3-52D8-4B06-9E4F-3A8D6C2B7E15"), CoClass(typeof(Object3DClass))]
    public interface Object3D : IObject3D, _IObject3DEvents_Event {
    }

    [ComImport, Guid("408B69CE-549E-41DA-A034-43142A8621C7"), CoClass(typeof(SourcesClass))]
    public interface Sources : ISources, _ISourcesEvents_Event {
    }

    [ComImport, Guid("2E9B5D73-C84A-4F1E-B6A0-8D4F2E7C3B56"), CoClass(typeof(ClippersClass))]
    public interface Clippers : IClippers, _IClippersEvents_Event {
    }

    /// <summary>
    /// The viewer's source interface; its GUID is the one its provider builds in Init.
    /// </summary>
    [ComImport, Guid("79142185-EF14-458F-A4BA-0385D963144B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IViewerEvents {
        /// <summary>
        /// Dispatch IDs 1 to 6 decide which method an incoming Invoke reaches, and renumbering them
        /// breaks delivery; the ref parameters mean that values a handler writes go back through
        /// the reference.
        /// </summary>
        [DispId(1)]
        void Select(ref ButtonExt button, ref int lScene, ref int lObject);

        [DispId(2)]
        void BGChanged(ref int color);

        [DispId(3)]
        void DblClick(ref ButtonExt button, ref float x, ref float y);

        [DispId(4)]
        void RBClick(ref ButtonExt button, ref float x, ref float y);

        /// <summary>
        /// The command arrives by value, unlike the ref parameters of the other events.
        /// </summary>
        [DispId(5)]
        void BeforeCommandClick(CommandEnum command);

        [DispId(6)]
        void AfterCommandClick(CommandEnum command);
    }

    [ComImport, Guid("E74D8D50-58A7-4460-A905-5B320D69EE77"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IObject3DEvents {
    }

    [ComImport, Guid("3B87931B-3B87-4F46-BBB1-FE45008BFCC2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMaterialEvents {
    }

    [ComImport, Guid("8192AEF7-5EA3-411C-8024-E499C88B7464"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IClippersEvents {
    }

    [ComImport, Guid("12D960E5-BCCB-491A-99B8-109249EDB7BF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ILampEvents {
    }

    [ComImport, Guid("B2696B63-56CC-4098-B9E5-B3F653EB85B8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISourcesEvents {
    }

    [ComImport, Guid("642C041F-2BC4-4657-A466-A593EB48F809"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISceneEvents {
    }

    /// <summary>
    /// Each delegate repeats its event method's parameter list exactly, ref included, so the
    /// handler gets the same references; ComVisible(false) keeps the delegate out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IViewerEvents_SelectEventHandler(ref ButtonExt button, ref int lScene, ref int lObject);

    [ComVisible(false)]
    public delegate void _IViewerEvents_BGChangedEventHandler(ref int color);

    [ComVisible(false)]
    public delegate void _IViewerEvents_DblClickEventHandler(ref ButtonExt button, ref float x, ref float y);

    [ComVisible(false)]
    public delegate void _IViewerEvents_RBClickEventHandler(ref ButtonExt button, ref float x, ref float y);

    [ComVisible(false)]
    public delegate void _IViewerEvents_BeforeCommandClickEventHandler(CommandEnum command);

    [ComVisible(false)]
    public delegate void _IViewerEvents_AfterCommandClickEventHandler(CommandEnum command);

    /// <summary>
    /// Subscribe with add_X(handler) and leave with remove_X(handler); the attribute hands each
    /// COM object's events to its provider.
    /// </summary>
    [ComEventInterface(typeof(_IViewerEvents), typeof(_IViewerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IViewerEvents_Event {
        /// <summary>
        /// Each pair names one method of _IViewerEvents and takes the delegate that has that
        /// method's parameters.
        /// </summary>
        void add_Select(_IViewerEvents_SelectEventHandler handler);
        void remove_Select(_IViewerEvents_SelectEventHandler handler);
        void add_BGChanged(_IViewerEvents_BGChangedEventHandler handler);
        void remove_BGChanged(_IViewerEvents_BGChangedEventHandler handler);
        void add_DblClick(_IViewerEvents_DblClickEventHandler handler);
        void remove_DblClick(_IViewerEvents_DblClickEventHandler handler);
        void add_RBClick(_IViewerEvents_RBClickEventHandler handler);
        void remove_RBClick(_IViewerEvents_RBClickEventHandler handler);
        void add_BeforeCommandClick(_IViewerEvents_BeforeCommandClickEventHandler handler);
        void remove_BeforeCommandClick(_IViewerEvents_BeforeCommandClickEventHandler handler);
        void add_AfterCommandClick(_IViewerEvents_AfterCommandClickEventHandler handler);
        void remove_AfterCommandClick(_IViewerEvents_AfterCommandClickEventHandler handler);
    }

    /// <summary>
    /// _IObject3DEvents declares no methods, so this interface and the other empty ones below offer
    /// nothing to subscribe to, even though each attribute still names a provider type.
    /// </summary>
    [ComEventInterface(typeof(_IObject3DEvents), typeof(_IObject3DEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IObject3DEvents_Event {
    }

    [ComEventInterface(typeof(_IMaterialEvents), typeof(_IMaterialEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IMaterialEvents_Event {
    }

    [ComEventInterface(typeof(_IClippersEvents), typeof(_IClippersEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IClippersEvents_Event {
    }

    [ComEventInterface(typeof(_ILampEvents), typeof(_ILampEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ILampEvents_Event {
    }

    [ComEventInterface(typeof(_ISourcesEvents), typeof(_ISourcesEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISourcesEvents_Event {
    }

    [ComEventInterface(typeof(_ISceneEvents), typeof(_ISceneEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISceneEvents_Event {
    }
}
