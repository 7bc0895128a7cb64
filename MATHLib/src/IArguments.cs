/*
 * Declares the dual COM interface for a collection of MATHLib.Variable objects. It has the same
 * Add, Remove, Clear, Find and enumerator members as the other variable collections, and it adds
 * one extra member, Init.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("2A2917DB-8AAF-4CA4-B492-794AC8A4F855")]
    public interface IArguments : System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add returns an ErrorCodeEnum, where Success is 0 and any other value is one of the named
        /// error conditions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.Variable pIVariable);
        
        [System.Runtime.InteropServices.DispId(2)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.InteropServices.DispId(3)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MATHLib.Variable Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Init at DispId 6 is the member this interface adds beyond the common collection set. It
        /// takes no arguments and reports no status.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        void Init();
    }
}
