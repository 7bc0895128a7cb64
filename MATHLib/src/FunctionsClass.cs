/*
 * Holds the COM collection of MATHLib.Function objects, the items whose Execute runs a function.
 * FunctionsClass is the creatable class and IFunctions is its dual interface. Calls are forwarded
 * to the COM object, which keeps the items. Unlike the other collections here, Find takes an
 * argument count alongside the name, so a lookup must supply both.
 */
namespace MATHLib {

    /// <summary>
    /// The event interface named in ComSourceInterfaces lets managed handlers subscribe to this
    /// object's COM events through connection points.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("MATHLib._IFunctionsEvents\x0\x0")]
    [System.Runtime.InteropServices.Guid("DD84A5DA-DB81-4123-862B-BB5A2CB37B16")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FunctionsClass : IFunctions, Functions, _IFunctionsEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// Because this enumerator is marshaled from IEnumVARIANT, each item it yields is typed
        /// object, so callers cast it to the interface they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add passes the Function as a COM interface pointer, as the MarshalAs Interface attribute
        /// requests, and returns an ErrorCodeEnum describing whether the server accepted it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.Function pIFunction);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Find passes Name as a BSTR and lArgumentsCount as a plain int. Both together form the
        /// query, so the same name with a different count is a different lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MATHLib.Function Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] int lArgumentsCount);
    }

    /// <summary>
    /// The member order and DispIds here must stay identical to FunctionsClass and to the type
    /// library, since dual binding uses both the vtable position and the DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("5FB83B52-7683-4499-B434-8B159DD24C66")]
    public interface IFunctions : System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispId(1)]
        MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.Function pIFunction);
        
        [System.Runtime.InteropServices.DispId(2)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.InteropServices.DispId(3)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MATHLib.Function Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] int lArgumentsCount);
    }
}
