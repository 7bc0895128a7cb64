/*
 * Delegate for the CallBack event. pvResult is out here, so each handler must assign a result
 * before returning.
 */
using System.Runtime.InteropServices;

namespace MATHLib
{
    [ComVisible(false)]
    public delegate void _IInterpreterEvents_CallBackEventHandler([MarshalAs(UnmanagedType.BStr), In] ref string pFunctionName, [In] ref int pFunctionID, [MarshalAs(UnmanagedType.Struct), In] ref object pvArguments, [MarshalAs(UnmanagedType.Struct)] out object pvResult);
}
