/*
 * Runtime wrapper for a COM token collection. Creating it instantiates the COM class given by the
 * Guid. Each extern InternalCall member has no managed body, so the runtime forwards every call to
 * that COM object. Tokens go in with Add, come back with GetItem or foreach, and leave with Remove
 * or Clear.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace MATHLib
{
    /// <summary>
    /// The source-interface list is null separated and ends in a double null; it lets .NET code
    /// subscribe to the object's events.
    /// </summary>
    [ComSourceInterfaces("MATHLib._ITokensEvents\0\0")]
    [Guid("BCF6BEFB-CEFA-4AAF-BE02-5B7A867A62A7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class TokensClass : Tokens, ITokens, _ITokensEvents_Event, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM enumerator, and the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator so foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] Token pIToken);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Remove([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        public virtual extern Token GetItem([In][MarshalAs(UnmanagedType.Struct)] ref object pvValue);
    }
}
