/*
 * Delegate that a .NET handler implements to receive Step events from the interpreter.
 */
using System.Runtime.InteropServices;

namespace MATHLib
{
    [ComVisible(false)]
    public delegate void _IInterpreterEvents_StepEventHandler([MarshalAs(UnmanagedType.Struct)] out object pvResult, out ErrorCodeEnum pStatus, out int pFunctionIndex, out int pTokenIndex, out int pNextTokenIndex);
}
