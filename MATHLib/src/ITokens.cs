/*
 * Declares the dual COM collection interface for MATHLib.Token objects. It keeps the Add, Remove
 * and Clear DispIds of the other collections, but Add returns no status and DispId 5 is GetItem
 * instead of a name-based Find.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("11F6896C-B5DB-4769-BE7C-38D64515D4CA")]
    public interface ITokens : System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add is void, so any failure can reach the caller only as a COMException from a failing
        /// HRESULT, not as an ErrorCodeEnum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.Token pIToken);
        
        [System.Runtime.InteropServices.DispId(2)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.InteropServices.DispId(3)]
        void Clear();
        
        /// <summary>
        /// GetItem takes its key as a VARIANT by reference but marked In, so the marshaler passes
        /// it inward and does not copy changes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MATHLib.Token GetItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvValue);
    }
}
