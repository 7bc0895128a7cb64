/*
 * COM wrapper for a variable collection whose extern methods all run in the COM object. Variables
 * are added with Add, looked up by name with Find, enumerated with foreach, and removed with
 * Remove or Clear. ClearCalculated and Init act on the whole collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace MATHLib
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3F56A40C-FF94-4F8B-9F37-75EAC13E9841")]
    [ComSourceInterfaces("MATHLib._IVariablesEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class VariablesClass : Variables, IVariables, _IVariablesEvents_Event, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM enumerator, and the marshaler adapts IEnumVARIANT to IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Unlike the token collection's Add, this one returns an ErrorCodeEnum that the caller has
        /// to check.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ErrorCodeEnum Add([In][MarshalAs(UnmanagedType.Interface)] Variable pIVariable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Remove([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Clear();

        /// <summary>
        /// The name crosses COM as a BSTR.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Variable Find([MarshalAs(UnmanagedType.BStr), In] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void ClearCalculated();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Init();
    }
}
