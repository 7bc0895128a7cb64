/*
 * Declares the .NET view of a COM viewer library so managed code can create and drive its objects.
 * A viewer holds scenes, and scenes hold 3D objects. A separate collection holds integer sources,
 * and the remaining types are the enumerations, structs and streams passed across the COM
 * boundary. Every method declared here carries InternalCall, so the runtime supplies the body and
 * forwards each call to the native object, by vtable slot or, for late-bound callers, by dispatch
 * identifier. Coclasses are created with new, and events come back through the outgoing interfaces
 * named in ComSourceInterfaces. GUIDs, dispatch identifiers and enum numbers must stay in step
 * with the native side, because only they cross the boundary.
 */
namespace CADVIEWLib {
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IViewer is dual (FDual with FDispatchable), so it can be called through its vtable or
    /// through IDispatch using each member's DispId. The vtable path binds by position, so member
    /// order here must match the native interface; moving or deleting a member sends every later
    /// call to the wrong method. DefaultMember("Item") together with Item's DispId 0 makes Item the
    /// default member, and inheriting IEnumerable lets foreach walk the collection through
    /// GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B07B8235-4EE1-4260-84B3-E69B4B65E975")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IViewer : System.Collections.IEnumerable {
        
        /// <summary>
        /// Takes a stdole.IPictureDisp marshaled as an interface pointer. SpecialName marks it as a
        /// property accessor, so languages that understand COM properties may expose it as an
        /// assignment rather than as a method call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void let_MouseIcon([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IPictureDisp ppMouseIcon);
        
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// The parameter is both In and Out and marshaled as IDispatch. The caller's current value
        /// is sent in, and whatever object the native side hands back replaces it in the caller's
        /// variable, so read the variable again after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLamp(
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Lamp);
        
        /// <summary>
        /// Passes one angle per axis by value and returns nothing, so the effect can only be
        /// observed through other members of the viewer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate(
                            [System.Runtime.InteropServices.InAttribute()] double AngleX, 
                            [System.Runtime.InteropServices.InAttribute()] double AngleY, 
                            [System.Runtime.InteropServices.InAttribute()] double AngleZ);
        
        /// <summary>
        /// ErrorCodeEnum is the COM return value rather than the HRESULT. A failing HRESULT is
        /// turned into a COMException by the runtime, so the enum only reports outcomes that arrive
        /// with a success HRESULT. Key is marshaled as a BSTR, which the marshaler allocates and
        /// frees around the call. DiscardEOD defaults to false, so Init(pid, key) and Init(pid,
        /// key, false) send the same arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CADVIEWLib.ErrorCodeEnum Init(
                            [System.Runtime.InteropServices.InAttribute()] int lPID, 
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, 
                            [System.Runtime.InteropServices.InAttribute()] bool DiscardEOD = false);
        
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartPosition();
        
        /// <summary>
        /// Add, Remove, Clear and Item give the viewer list-like access to Scene objects. Add takes
        /// a Scene interface pointer, Item returns one by integer position, and Remove takes a
        /// position rather than an object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADVIEWLib.Scene pIScene);
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// This method takes a pair of coordinates. It shares its name with the Select event, whose
        /// accessors ViewerClass declares as add_Select and remove_Select, so the method and the
        /// event are told apart only by their signatures.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Select(
                            [System.Runtime.InteropServices.InAttribute()] double PositionX, 
                            [System.Runtime.InteropServices.InAttribute()] double PositionY);
        
        /// <summary>
        /// DispId 0 is the dispatch value member, so late-bound callers can write viewer(i) and
        /// reach this method without naming it. The result is marshaled as an interface pointer and
        /// wrapped as Scene.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADVIEWLib.Scene Item([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator identifier, and FRestricted hides the method
        /// from scripting and object browsers. The native side returns an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator. The marshaler is named by
        /// an assembly-qualified string, so the CustomMarshalers assembly must be loadable at run
        /// time or the call fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// ExportToFile and ExportToStream take the same four selectors in the same order: data
        /// format, content, data type and projection. The file form takes no path argument, and the
        /// stream form adds an IStream supplied by the caller. Passing default(ProjectionEnum)
        /// sends DefNull, which is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CADVIEWLib.ErrorCodeEnum ExportToFile(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataFormatEnum DataFormat, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ObjectEnum Object, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataTypeEnum DataType, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ProjectionEnum Projection);
        
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CADVIEWLib.ErrorCodeEnum ExportToStream(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataFormatEnum DataFormat, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ObjectEnum Object, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataTypeEnum DataType, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ProjectionEnum Projection, 
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADVIEWLib.IStream pIStream);
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Unlike its neighbours, this enum parameter has no InAttribute. That changes nothing,
        /// because by-value arguments are always marshaled in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Command(CADVIEWLib.CommandEnum ecCommand);
        
        /// <summary>
        /// Takes the same content, data-type and projection selectors as the export methods, but no
        /// data format, and reports its outcome as an ErrorCodeEnum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CADVIEWLib.ErrorCodeEnum InsertToAcadWnd(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ObjectEnum Object, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataTypeEnum DataType, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ProjectionEnum Projection);
        
        /// <summary>
        /// The single path argument is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CADVIEWLib.ErrorCodeEnum InsertToAcadMEP(
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);
        
        /// <summary>
        /// Native defaults to false, so calling the method with no argument sends false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CADVIEWLib.ErrorCodeEnum InsertToRevitMEP([System.Runtime.InteropServices.InAttribute()] bool Native = false);
    }
    
    /// <summary>
    /// ViewerClass is the creatable coclass. ComImport with this GUID means new ViewerClass() asks
    /// COM to create the class with that CLSID, so the native library must be registered or
    /// otherwise made available to COM. ClassInterfaceType.None exposes no extra class interface.
    /// The ComSourceInterfaces string lists outgoing interface names separated by null characters
    /// and ends with a double null, so another source interface would go before that terminator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CADVIEWLib._IViewerEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("A131A71B-CF57-4C16-B1E9-94D30ED4479A")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class ViewerClass : CADVIEWLib.IViewer, CADVIEWLib.Viewer, CADVIEWLib._IViewerEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// Each member below repeats an IViewer member with the same DispId and marshaling, as a
        /// virtual extern that the runtime routes to the COM object. A signature that drifts from
        /// the interface stops it from implicitly implementing the IViewer member, and compilation
        /// fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void let_MouseIcon([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IPictureDisp ppMouseIcon);
        
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLamp(
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Lamp);
        
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate(
                            [System.Runtime.InteropServices.InAttribute()] double AngleX, 
                            [System.Runtime.InteropServices.InAttribute()] double AngleY, 
                            [System.Runtime.InteropServices.InAttribute()] double AngleZ);
        
        /// <summary>
        /// Default parameter values are taken at compile time from whichever declaration the call
        /// binds to. Keep this default equal to IViewer.Init, or callers holding a ViewerClass and
        /// callers holding an IViewer would send different arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CADVIEWLib.ErrorCodeEnum Init(
                            [System.Runtime.InteropServices.InAttribute()] int lPID, 
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, 
                            [System.Runtime.InteropServices.InAttribute()] bool DiscardEOD = false);
        
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartPosition();
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADVIEWLib.Scene pIScene);
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Select(
                            [System.Runtime.InteropServices.InAttribute()] double PositionX, 
                            [System.Runtime.InteropServices.InAttribute()] double PositionY);
        
        /// <summary>
        /// Same default member as IViewer.Item, reached by DispId 0 when called late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADVIEWLib.Scene Item([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// Same custom marshaling as IViewer.GetEnumerator, so foreach over a ViewerClass instance
        /// works without casting it to the interface first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CADVIEWLib.ErrorCodeEnum ExportToFile(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataFormatEnum DataFormat, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ObjectEnum Object, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataTypeEnum DataType, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ProjectionEnum Projection);
        
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CADVIEWLib.ErrorCodeEnum ExportToStream(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataFormatEnum DataFormat, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ObjectEnum Object, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataTypeEnum DataType, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ProjectionEnum Projection, 
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADVIEWLib.IStream pIStream);
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Command(CADVIEWLib.CommandEnum ecCommand);
        
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CADVIEWLib.ErrorCodeEnum InsertToAcadWnd(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ObjectEnum Object, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.DataTypeEnum DataType, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib.ProjectionEnum Projection);
        
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CADVIEWLib.ErrorCodeEnum InsertToAcadMEP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);
        
        /// <summary>
        /// As with Init, the false default for Native is copied into each call site from the
        /// declaration the compiler binds to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CADVIEWLib.ErrorCodeEnum InsertToRevitMEP([System.Runtime.InteropServices.InAttribute()] bool Native = false);

        /// <summary>
        /// The add_ and remove_ pairs below are accessors for the events of the outgoing
        /// _IViewerEvents interface. Adding a handler makes the runtime attach a sink to the
        /// object's connection point, and native calls on that sink are delivered to the stored
        /// delegates. remove_ must receive a delegate equal to the one that was added, or the
        /// handler stays attached and its target stays reachable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Select(CADVIEWLib._IViewerEvents_SelectEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Select(CADVIEWLib._IViewerEvents_SelectEventHandler handler);

        /// <summary>
        /// The BGChanged, DblClick and RBClick accessors follow the same add/remove pattern. Each
        /// uses its own delegate type, so a handler written for one event cannot be passed to
        /// another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BGChanged(CADVIEWLib._IViewerEvents_BGChangedEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BGChanged(CADVIEWLib._IViewerEvents_BGChangedEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DblClick(CADVIEWLib._IViewerEvents_DblClickEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DblClick(CADVIEWLib._IViewerEvents_DblClickEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_RBClick(CADVIEWLib._IViewerEvents_RBClickEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_RBClick(CADVIEWLib._IViewerEvents_RBClickEventHandler handler);

        /// <summary>
        /// BeforeCommandClick and AfterCommandClick are separate events with separate delegate
        /// types. Each is subscribed independently, so hooking one does not hook the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeCommandClick(CADVIEWLib._IViewerEvents_BeforeCommandClickEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeCommandClick(CADVIEWLib._IViewerEvents_BeforeCommandClickEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterCommandClick(CADVIEWLib._IViewerEvents_AfterCommandClickEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterCommandClick(CADVIEWLib._IViewerEvents_AfterCommandClickEventHandler handler);
    }
    
    /// <summary>
    /// Mirrors the COM authentication-identity structure. Sequential layout with Pack=4 fixes the
    /// field offsets so the struct can be handed to native code unchanged. ComConversionLoss
    /// records that the native pointer types could not be expressed, so the three strings appear as
    /// raw IntPtr values. The garbage collector does not track that memory, so the caller must
    /// allocate it, keep it alive across the call and free it.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct _COAUTHIDENTITY {
        
        [System.Runtime.InteropServices.ComConversionLoss()]
        public System.IntPtr User;
        
        /// <summary>
        /// Each length sits beside its pointer because a bare IntPtr carries no size. Take the
        /// length from the same buffer the pointer refers to.
        /// </summary>
        public uint UserLength;
        
        [System.Runtime.InteropServices.ComConversionLoss()]
        public System.IntPtr Domain;
        
        public uint DomainLength;
        
        [System.Runtime.InteropServices.ComConversionLoss()]
        public System.IntPtr Password;
        
        public uint PasswordLength;
        
        /// <summary>
        /// With Pack=4, the offsets in a 64-bit process are User 0, UserLength 8, Domain 12,
        /// DomainLength 20, Password 24, PasswordLength 32 and Flags 36, for 40 bytes in total. In
        /// a 32-bit process they are 0, 4, 8, 12, 16, 20 and 24, for 28 bytes. Reordering fields or
        /// changing Pack moves these offsets and the native side reads the wrong values.
        /// </summary>
        public uint Flags;
    }
    
    /// <summary>
    /// Values cross COM as plain integers, so each number must equal its native counterpart.
    /// default(TypeObject) is Part, because Part is 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("23322602-F7A6-4A87-B0AE-3E4D2ACDD031")]
    public enum TypeObject {
        
        Part = 0,
        
        Scene = 1,
        
        Connection = 2,
        
        Element_Raugh = 3,
        
        Element_Fine = 4,
        
        Symbol_Raugh = 5,
        
        Symbol_Fine = 6,
        
        /// <summary>
        /// The four Space_ entries take 7 to 10, the highest values in this enum. Any number above
        /// 10 has no name here, and ToString prints it as digits.
        /// </summary>
        Space_Product = 7,
        
        Space_Operating = 8,
        
        Space_Placement = 9,
        
        Space_Installation = 10,
    }
    
    /// <summary>
    /// Only the numbers cross COM, so renaming an entry leaves the native side unaffected, while
    /// renumbering one breaks agreement with it. default(TypeElement) is STRE (0), not Undefined,
    /// so an uninitialized field reads as a real element kind.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1FB6031B-CF95-4B00-9002-8B8E785E7846")]
    public enum TypeElement {
        
        STRE = 0,
        
        KREI = 1,
        
        BOGN = 2,
        
        SPLN = 3,
        
        EBEN = 4,
        
        TRAN = 5,
        
        ROTA = 6,
        
        ALBK = 7,
        
        QUAD = 8,
        
        DREI = 9,
        
        VKNT = 10,
        
        ZYLI = 11,
        
        KEGL = 12,
        
        KUGL = 13,
        
        TOBO = 14,
        
        TOBU = 15,
        
        REKA = 16,
        
        REKU = 17,
        
        REKB = 18,
        
        REKT = 19,
        
        REKH = 20,
        
        REOV = 21,
        
        RERU = 22,
        
        TRKA = 23,
        
        TRKU = 24,
        
        OVKA = 25,
        
        OVKU = 26,
        
        OVKB = 27,
        
        OVRU = 28,
        
        RURO = 29,
        
        RURU = 30,
        
        RURR = 31,
        
        RURB = 32,
        
        RURH = 33,
        
        WIED = 34,
        
        RFER = 35,
        
        TEXT = 36,
        
        /// <summary>
        /// Undefined is 37, the last value. Inserting an entry before it would renumber it and
        /// break agreement with the native side.
        /// </summary>
        Undefined = 37,
    }
    
    /// <summary>
    /// Object3DClass is a creatable coclass with the same ComImport creation and event wiring as
    /// ViewerClass. It declares two members, a getter and a setter for six basis values.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B9036B3E-47E4-4BCA-AD63-950D43801CFC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CADVIEWLib._IObject3DEvents\0\0")]
    public class Object3DClass : CADVIEWLib.IObject3D, CADVIEWLib.Object3D, CADVIEWLib._IObject3DEvents_Event {
        
        /// <summary>
        /// Returns six doubles by reference, read as two triples: (X0, Y0, Z0) and (X1, Y1, Z1).
        /// The first parameter is out, so C# does not require it to be assigned before the call.
        /// The other five are ref and must be initialized first, for example to 0.0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBasisVector(
                        out double pValX0, 
                        ref double pValY0, 
                        ref double pValZ0, 
                        ref double pValX1, 
                        ref double pValY1, 
                        ref double pValZ1);
        
        /// <summary>
        /// Takes the same six values in the same order by value and reports its outcome as
        /// ErrorObjectEnum. All six are inputs even though only the first carries In, because
        /// by-value parameters are marshaled in by default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CADVIEWLib.ErrorObjectEnum SetBasisVector(
                        [System.Runtime.InteropServices.In()] double newValX0, 
                        double newValY0, 
                        double newValZ0, 
                        double newValX1, 
                        double newValY1, 
                        double newValZ1);
    }
    
    /// <summary>
    /// SceneClass is the middle level of the hierarchy: viewers hold scenes, and scenes hold
    /// Object3D items. It offers Add, Remove by index, Clear, an Item default member and a
    /// restricted enumerator, mirroring the viewer's collection members but with its own DispIds
    /// (10, 11 and 14 rather than 83, 84 and 86).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E2ACE134-BA78-4821-9399-B6103D8C4476")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CADVIEWLib._ISceneEvents\0\0")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class SceneClass : CADVIEWLib.IScene, CADVIEWLib.Scene, CADVIEWLib._ISceneEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// In() is the short form of InAttribute(), so this marshals exactly like the other index
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADVIEWLib.Object3D Item([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes an Object3D as an interface pointer, so both Object3DClass instances and other
        /// implementations of Object3D can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADVIEWLib.Object3D pIObject3D);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Three values from 0 to 2. default(ObjectFunctionality) is eoAuxiliary.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("941FB892-3C3D-45B8-A851-6E8AC981A5B1")]
    public enum ObjectFunctionality {
        
        eoAuxiliary = 0,
        
        eoDefinition = 1,
        
        eoForm = 2,
    }
    
    /// <summary>
    /// A dual interface over a collection of integers. Add and Find take an int value, Remove takes
    /// an int named as an index, and Clear takes nothing. It declares no Item member or
    /// DefaultMember, so elements are reached by enumerating or tested with Find.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("408B69CE-549E-41DA-A034-43142A8621C7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISources : System.Collections.IEnumerable {
        
        /// <summary>
        /// Declared first in this interface, so it holds the first slot after the IDispatch
        /// methods. Its position must stay in front of Add, Remove, Clear and Find.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] int newVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// The COM boolean result is converted by the runtime, so callers see an ordinary true or
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Find([System.Runtime.InteropServices.InAttribute()] int lValue);
    }
    
    /// <summary>
    /// Carries the standard COM stream interface ID and is IUnknown-based, so it has no dispatch
    /// identifiers and every call binds by vtable slot. COM interop does not inherit vtable slots
    /// from a base interface. That is why the ISequentialStream read and write methods are declared
    /// again at the top here, and all member positions must follow the standard interface order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0000000C-0000-0000-C000-000000000046")]
    public interface IStream : CADVIEWLib.ISequentialStream {
        
        /// <summary>
        /// cb is the number of bytes requested, and pcbRead returns how many were actually read,
        /// which can be fewer near the end of the stream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(
                            out byte pv, 
                            [System.Runtime.InteropServices.InAttribute()] uint cb, 
                            out uint pcbRead);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite(
                            [System.Runtime.InteropServices.InAttribute()] ref byte pv, 
                            [System.Runtime.InteropServices.InAttribute()] uint cb, 
                            out uint pcbWritten);
        
        /// <summary>
        /// dlibMove is a signed 64-bit offset applied from the origin given in dwOrigin, and the
        /// new absolute position comes back unsigned. For example, moving -10 from the end of a
        /// 100-byte stream leaves the position at 90.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSeek(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib._LARGE_INTEGER dlibMove, 
                            [System.Runtime.InteropServices.InAttribute()] uint dwOrigin, 
                            out CADVIEWLib._ULARGE_INTEGER plibNewPosition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize([System.Runtime.InteropServices.InAttribute()] CADVIEWLib._ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copies up to cb bytes from the current position into pstm and reports the bytes read and
        /// the bytes written as separate counts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCopyTo(
                            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CADVIEWLib.IStream pstm, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib._ULARGE_INTEGER cb, 
                            out CADVIEWLib._ULARGE_INTEGER pcbRead, 
                            out CADVIEWLib._ULARGE_INTEGER pcbWritten);
        
        /// <summary>
        /// The flags are passed as a raw unsigned integer with no enum, so callers supply the
        /// numeric flag value themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit([System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revert();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockRegion(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib._ULARGE_INTEGER libOffset, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib._ULARGE_INTEGER cb, 
                            [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockRegion(
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib._ULARGE_INTEGER libOffset, 
                            [System.Runtime.InteropServices.InAttribute()] CADVIEWLib._ULARGE_INTEGER cb, 
                            [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
        
        /// <summary>
        /// The description comes back in an out tagSTATSTG, so the caller does not need to
        /// initialize it before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(
                            out CADVIEWLib.tagSTATSTG pstatstg, 
                            [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);
        
        /// <summary>
        /// The copy is returned through an out interface parameter as a separate IStream reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CADVIEWLib.IStream ppstm);
    }
    
    /// <summary>
    /// SourcesClass is the creatable coclass behind ISources. It uses the same ComImport creation
    /// and ComSourceInterfaces event wiring as the other coclasses, and its members repeat the
    /// ISources signatures with DispIds 1, 2, 4 and 5.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CADVIEWLib._ISourcesEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("006FD2BB-B2B7-4466-BAE9-1538B670C5E0")]
    public class SourcesClass : CADVIEWLib.ISources, CADVIEWLib.Sources, CADVIEWLib._ISourcesEvents_Event, System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] int newVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Find([System.Runtime.InteropServices.InAttribute()] int lValue);
    }
    
    /// <summary>
    /// Selects the content that the export and insert methods act on. These are plain values, not
    /// bit flags: eoPicture | eoText gives 0 | 1 = 1, which is eoText, while eoPicture_Text is its
    /// own value 3 and eoAll is 4.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DEB7D7F9-AC55-42C6-B3C9-7B47DC1C7841")]
    public enum ObjectEnum {
        
        eoPicture = 0,
        
        eoText = 1,
        
        eoPicture_Att = 2,
        
        eoPicture_Text = 3,
        
        eoAll = 4,
    }
    
    /// <summary>
    /// Three values from 0 to 2. Classic is 0 and therefore the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("02F141EB-A94F-4A34-B53C-9FC51ED2C8C9")]
    public enum MenuStylesEnum {
        
        Classic = 0,
        
        ClassicIcon = 1,
        
        XP = 2,
    }
    
    /// <summary>
    /// Two values. default(TypeModel) is Solid.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("19F794B6-19F8-42B1-8CF0-3EC70F392695")]
    public enum TypeModel {
        
        Solid = 0,
        
        Wire = 1,
    }
    
    /// <summary>
    /// etUndefined is 0, so an unset field reads as undefined rather than as either direction.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2D313303-E042-448E-9501-9BE1922AC552")]
    public enum TextViewingDirection {
        
        etUndefined = 0,
        
        etModel = 1,
        
        etPlane = 2,
    }
    
    /// <summary>
    /// Values run from 0 to 3. English is 0 and therefore the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5048995D-9E08-441B-A402-66D8084DF887")]
    public enum Languages {
        
        English = 0,
        
        German = 1,
        
        Russian = 2,
        
        French = 3,
    }
    
    /// <summary>
    /// The numbers jump from 2 to 99 for Custom. Values 3 to 98 have no name here; casting one
    /// gives an enum whose ToString is just the number, and the native side receives that number
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DDA1A7CD-DC59-4FE2-821A-ED90C4AA61D1")]
    public enum MousePointerEnum {
        
        Default = 0,
        
        Arrow = 1,
        
        Beam = 2,
        
        Custom = 99,
    }
    
    /// <summary>
    /// Picks the view passed to the export and insert calls. DefNull is 0, so a ProjectionEnum left
    /// at its default sends DefNull.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BCD1C9DB-53B7-48CB-AC69-407726CAE100")]
    public enum ProjectionEnum {
        
        DefNull = 0,
        
        Front = 1,
        
        Back = 2,
        
        Left = 3,
        
        Right = 4,
        
        Top = 5,
        
        Bottom = 6,
        
        /// <summary>
        /// The eight isometric entries follow a pattern: 7, plus 4 for the 45 group, plus 0, 1, 2
        /// or 3 for SW, SE, NE or NW. For example, Isometric_45_NE is 7 + 4 + 2 = 13, and
        /// Isometric_30_NW is 7 + 0 + 3 = 10.
        /// </summary>
        Isometric_30_SW = 7,
        
        Isometric_30_SE = 8,
        
        Isometric_30_NE = 9,
        
        Isometric_30_NW = 10,
        
        Isometric_45_SW = 11,
        
        Isometric_45_SE = 12,
        
        Isometric_45_NE = 13,
        
        Isometric_45_NW = 14,
        
        /// <summary>
        /// As_Is is 15, the highest value. A new projection belongs at 16 or above so the existing
        /// numbers, which are all the native side sees, stay unchanged.
        /// </summary>
        As_Is = 15,
    }
}
