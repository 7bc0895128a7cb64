/*
 * Lets .NET code receive COM events from the MATHLib type library and call a COM arguments
 * collection. Each sink helper implements one event interface and carries a cookie field that
 * starts at zero. Only the interpreter sink has members: it forwards CallBack and Step to
 * delegates when they are set and does nothing otherwise. ArgumentsClass has no managed method
 * bodies; the runtime routes each extern call through COM to the object named by its Guid, using
 * the listed DispIds.
 */
namespace MATHLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;

    /// <summary>
    /// Has no methods of its own, so it only satisfies the event interface's type; its sole state
    /// is the cookie.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITokensEvents_SinkHelper : _ITokensEvents
    {
        /// <summary>
        /// Zero after construction; nothing in this class reads or changes it afterward.
        /// </summary>
        public int m_dwCookie;

        internal _ITokensEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFunctionsEvents_SinkHelper : _IFunctionsEvents
    {
        public int m_dwCookie;

        internal _IFunctionsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    /// <summary>
    /// The only sink here that does work: each incoming event is passed to the matching delegate
    /// field, and a null field makes that event a no-op.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IInterpreterEvents_SinkHelper : _IInterpreterEvents
    {
        public _IInterpreterEvents_CallBackEventHandler m_CallBackDelegate;
        public _IInterpreterEvents_StepEventHandler m_StepDelegate;
        public int m_dwCookie;

        public void CallBack(ref string pFunctionName, ref int pFunctionID, ref object pvArguments, ref object pvResult)
        {
            // When no handler is set, all four ref arguments, pvResult included, go back to the
            // native caller unchanged.
            if (this.m_CallBackDelegate != null)
            {
                // The handler takes pvResult by out, so it must assign it; that value is what
                // returns to the native caller through the ref parameter.
                this.m_CallBackDelegate(ref pFunctionName, ref pFunctionID, ref pvArguments, out pvResult);
            }
        }

        /// <summary>
        /// All three fields start empty, so events that arrive before a delegate is assigned change
        /// none of their ref arguments.
        /// </summary>
        internal _IInterpreterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CallBackDelegate = null;
            this.m_StepDelegate = null;
        }

        /// <summary>
        /// The handler takes all five values as out parameters, so it must assign each one, and
        /// those assignments overwrite the caller's ref values; with no handler the caller's values
        /// stay as passed.
        /// </summary>
        public void Step(ref object pvResult, ref ErrorCodeEnum pStatus, ref int pFunctionIndex, ref int pTokenIndex, ref int pNextTokenIndex)
        {
            if (this.m_StepDelegate != null)
            {
                this.m_StepDelegate(out pvResult, out pStatus, out pFunctionIndex, out pTokenIndex, out pNextTokenIndex);
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITokenEvents_SinkHelper : _ITokenEvents
    {
        public int m_dwCookie;

        internal _ITokenEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVariablesEvents_SinkHelper : _IVariablesEvents
    {
        public int m_dwCookie;

        internal _IVariablesEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IConstantsEvents_SinkHelper : _IConstantsEvents
    {
        public int m_dwCookie;

        internal _IConstantsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISyntaxEvents_SinkHelper : _ISyntaxEvents
    {
        public int m_dwCookie;

        internal _ISyntaxEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IArgumentsEvents_SinkHelper : _IArgumentsEvents
    {
        public int m_dwCookie;

        internal _IArgumentsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVariableEvents_SinkHelper : _IVariableEvents
    {
        public int m_dwCookie;

        internal _IVariableEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICallBackEvents_SinkHelper : _ICallBackEvents
    {
        public int m_dwCookie;

        internal _ICallBackEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFunctionEvents_SinkHelper : _IFunctionEvents
    {
        public int m_dwCookie;

        internal _IFunctionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICallBacksEvents_SinkHelper : _ICallBacksEvents
    {
        public int m_dwCookie;

        internal _ICallBacksEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

    }

    /// <summary>
    /// ComImport marks this as a wrapper for the COM class identified by the Guid. The double null
    /// ends the ComSourceInterfaces list, which here names a single event interface.
    /// </summary>
    [Guid("D7850231-06F0-4287-BAA3-BF13FDAA7260"), ComSourceInterfaces("MATHLib._IArgumentsEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ArgumentsClass : IArguments, Arguments, _IArgumentsEvents_Event, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard id for a COM enumerator. The custom marshaler turns that
        /// enumerator into an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The outcome comes back as an ErrorCodeEnum value, so callers need to check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern ErrorCodeEnum Add([MarshalAs(UnmanagedType.Interface), In] Variable pIVariable);
        /// <summary>
        /// Takes a position in the collection rather than a Variable, unlike Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Remove([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Clear();
        /// <summary>
        /// The name is sent as a BSTR, and the match comes back as a Variable interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        public virtual extern Variable Find([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Init();
    }
}
