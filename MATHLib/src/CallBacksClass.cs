/*
 * Declares the managed view of a COM collection of MATHLib.CallBack objects. CallBacksClass is the
 * creatable COM class and ICallBacks is the dual interface it exposes. Every member is an extern
 * call that the runtime forwards to the registered COM object, so the collection's storage and
 * rules live in that server. Callers add items with Add, look one up by name with Find, drop one
 * by index with Remove or drop all with Clear, and walk the items through GetEnumerator.
 */
namespace MATHLib {

    /// <summary>
    /// ComImport plus the Guid tie this class to the COM class registered under that identifier,
    /// and FCanCreate lets new create an instance. ComSourceInterfaces names the event interface
    /// the object raises through connection points.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("MATHLib._ICallBacksEvents\x0\x0")]
    [System.Runtime.InteropServices.Guid("866457E7-808F-4763-BC16-D8ABDE95D6BC")]
    public class CallBacksClass : ICallBacks, CallBacks, _ICallBacksEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard enumerator slot, so a late-bound For Each and a managed
        /// foreach both reach it. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, and FRestricted hides the member from type library browsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add reports its outcome as an ErrorCodeEnum return value rather than by throwing. A
        /// failing HRESULT from the server still surfaces as a COMException, so callers need to
        /// handle both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.CallBack pICallBack);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Clear();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MATHLib.CallBack Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// As a dual interface it is bound both through its vtable and through IDispatch. The
    /// declaration order of its members must match the server's vtable and each DispId must match
    /// the type library, or early-bound or late-bound calls reach the wrong method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("E4CB95C9-16E7-4B27-9DA8-41EC4C67F379")]
    public interface ICallBacks : System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispId(1)]
        MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.CallBack pICallBack);
        
        [System.Runtime.InteropServices.DispId(2)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.InteropServices.DispId(3)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MATHLib.CallBack Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
}
