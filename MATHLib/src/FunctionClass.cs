/*
 * Wraps one COM function object. FunctionClass is the creatable class and IFunction is its dual
 * interface, whose only member, Execute, runs inside the COM server and hands back both a value
 * and a status.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A3DF5434-7E14-4EF2-B041-9D49D6CBBCC2")]
    [System.Runtime.InteropServices.ComSourceInterfaces("MATHLib._IFunctionEvents\x0\x0")]
    public class FunctionClass : IFunction, Function, _IFunctionEvents_Event {
        
        /// <summary>
        /// The result comes back as a VARIANT converted to object, so its runtime type depends on
        /// what the server put in it. The ErrorCodeEnum arrives through the out parameter rather
        /// than the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Execute(out MATHLib.ErrorCodeEnum pStatus);
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("63F5FB52-0617-4DD9-99DD-1FC81F69E5F5")]
    public interface IFunction {
        
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Execute(out MATHLib.ErrorCodeEnum pStatus);
    }
}
