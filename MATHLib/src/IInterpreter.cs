/*
 * Declares the dual COM interface whose one method, Init, sets up an interpreter from an integer,
 * a string and an optional flag, and returns an ErrorCodeEnum.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("9E0C6B48-33CB-4870-88E8-0BBCE84FFF74")]
    public interface IInterpreter {
        
        /// <summary>
        /// DiscardEOD is marked optional with a default of false, so both C# and late-bound callers
        /// may omit it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        MATHLib.ErrorCodeEnum Init([System.Runtime.InteropServices.In()] int lPID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool DiscardEOD);
    }
}
