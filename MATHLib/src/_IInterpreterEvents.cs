/*
 * Dispatch-only event interface through which the interpreter calls into .NET. CallBack hands over
 * a function name, ID and arguments and reads back a result, while Step reports a result, a status
 * and token positions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MATHLib
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("A5C6A742-906E-4236-BB2C-4D79CAE11AFB")]
    [ComImport]
    public interface _IInterpreterEvents
    {
        /// <summary>
        /// Events are matched by DispId, so these numbers must agree with the COM type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void CallBack([MarshalAs(UnmanagedType.BStr), In] ref string pFunctionName, [In] ref int pFunctionID, [MarshalAs(UnmanagedType.Struct), In] ref object pvArguments, [MarshalAs(UnmanagedType.Struct)] ref object pvResult);
        /// <summary>
        /// The handler takes every value as an out parameter, so each handler must assign all five.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Step([MarshalAs(UnmanagedType.Struct)] ref object pvResult, ref ErrorCodeEnum pStatus, ref int pFunctionIndex, ref int pTokenIndex, ref int pNextTokenIndex);
    }
}
