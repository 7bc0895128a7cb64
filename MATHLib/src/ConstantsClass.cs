/*
 * Mirrors the callback collection's shape for a collection of MATHLib.Variable objects.
 * ConstantsClass is the creatable COM class and IConstants is its dual interface. Each member is
 * extern and forwards to the COM object, which owns the stored items. Add, Remove and Clear sit at
 * DispIds 1, 2 and 3 here as in every other collection interface in the library, so late-bound
 * callers address them the same way everywhere.
 */
namespace MATHLib {

    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from generating a class interface, so callers
    /// reach the object only through IConstants and the other listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B80FB22F-66DB-418F-97D6-02C727248419")]
    [System.Runtime.InteropServices.ComSourceInterfaces("MATHLib._IConstantsEvents\x0\x0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConstantsClass : IConstants, Constants, _IConstantsEvents_Event, System.Collections.IEnumerable {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add takes a Variable, the same type that IVariables and IArguments store. Its
        /// ErrorCodeEnum result reports the outcome, while a failing HRESULT still becomes a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.Variable pIVariable);
        
        /// <summary>
        /// Remove addresses an item by integer position, whereas Find addresses it by a name passed
        /// as a BSTR. Neither Remove nor Clear returns a status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Clear();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MATHLib.Variable Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// IConstants declares the same members in the same order as ConstantsClass. This matters
    /// because the runtime lays out a dual interface's vtable from declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("E70BF17E-2308-4646-A016-889D63880E39")]
    public interface IConstants : System.Collections.IEnumerable {
        
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so this COM-marshaled version at
        /// DispId -4 is the one bound through the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispId(1)]
        MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.Variable pIVariable);
        
        [System.Runtime.InteropServices.DispId(2)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.InteropServices.DispId(3)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MATHLib.Variable Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
}
