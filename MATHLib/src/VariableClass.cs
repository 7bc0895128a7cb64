/*
 * COM wrapper for a single variable. Its extern methods run in the COM object and have no managed
 * body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MATHLib
{
    [Guid("D8A1A893-A9E1-4632-8B18-99CF5E732568")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MATHLib._IVariableEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class VariableClass : Variable, IVariable, _IVariableEvents_Event
    {
        /// <summary>
        /// Reports failure through the returned ErrorCodeEnum instead of an exception, so callers
        /// must check the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern ErrorCodeEnum CreateArray([In] TypeDataEnum Type, [In] int lLBound, [In] int lUBound);

        /// <summary>
        /// Both bounds come back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void GetBounds(out int plLBound, out int plUBound);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Init();
    }
}
