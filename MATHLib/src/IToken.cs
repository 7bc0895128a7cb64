/*
 * Declares the dual COM interface for a single token. Its Execute returns the token's value as a
 * VARIANT-backed object and its ErrorCodeEnum status through pStatus.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("7F1EC5D8-BBEC-47C8-9170-98D9EE0D3DEC")]
    public interface IToken {
        
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Execute(out MATHLib.ErrorCodeEnum pStatus);
    }
}
