/*
 * Declares the dual COM interface for a variable that can be made into an array of a given
 * TypeDataEnum type between two integer bounds, queried for those bounds, and reset with Init.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("55FA8162-FE5D-45E1-B60C-51C0DEEEE42B")]
    public interface IVariable {
        
        [System.Runtime.InteropServices.DispId(10)]
        MATHLib.ErrorCodeEnum CreateArray([System.Runtime.InteropServices.In()] MATHLib.TypeDataEnum Type, [System.Runtime.InteropServices.In()] int lLBound, [System.Runtime.InteropServices.In()] int lUBound);
        
        /// <summary>
        /// Both bounds come back through out parameters, so the caller needs no initial values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        void GetBounds([System.Runtime.InteropServices.Out()] out int plLBound, [System.Runtime.InteropServices.Out()] out int plUBound);
        
        [System.Runtime.InteropServices.DispId(14)]
        void Init();
    }
}
