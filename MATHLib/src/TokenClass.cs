/*
 * Declares the creatable COM class for a single token, which implements IToken and raises events
 * through the interface named in ComSourceInterfaces.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfaces("MATHLib._ITokenEvents\x0\x0")]
    [System.Runtime.InteropServices.Guid("810243A2-C5E5-495D-B3F7-269B26C6EAAC")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TokenClass : IToken, Token, _ITokenEvents_Event {
        
        /// <summary>
        /// Execute returns the token's value as an object built from a VARIANT and passes its
        /// ErrorCodeEnum status out through pStatus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Execute(out MATHLib.ErrorCodeEnum pStatus);
    }
}
