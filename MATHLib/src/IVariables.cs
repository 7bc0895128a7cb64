/*
 * Declares the dual COM interface for a collection of MATHLib.Variable objects. It has the shared
 * Add, Remove, Clear, Find and enumerator members, plus ClearCalculated and Init at DispIds 6 and
 * 7.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("F6FCDD6B-16E0-4FC9-99CF-5825D40B8304")]
    public interface IVariables : System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispId(1)]
        MATHLib.ErrorCodeEnum Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MATHLib.Variable pIVariable);
        
        /// <summary>
        /// Remove selects an item by integer index, while Find selects one by a name passed as a
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.InteropServices.DispId(3)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MATHLib.Variable Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// ClearCalculated is a separate member from Clear at DispId 6. Like Clear, it takes no
        /// arguments and returns no status.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        void ClearCalculated();
        
        /// <summary>
        /// Init sits at DispId 7 here, not 6 as in IArguments, so late-bound callers must use each
        /// interface's own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        void Init();
    }
}
