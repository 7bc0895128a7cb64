/*
 * Declares the engine's COM interfaces and the managed side of its single event. An engine call to
 * ValueEx reaches a _IEngineEvents_SinkHelper through dispatch ID 1, and the helper forwards it to
 * the one delegate it holds. _IEngineEvents_Event ties the event to its provider type for
 * add_ValueEx and remove_ValueEx, and Engine, which has IEngine's GUID and a CoClass attribute, is
 * the type to create with new.
 */
namespace PSELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IEngineEvents_ValueExEventHandler([MarshalAs(UnmanagedType.BStr)] string ValueString, ref int HighPart, ref int LowPart);

    /// <summary>
    /// Source interface of the engine; its GUID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("DC647AC1-5D21-4214-8419-B592A9F8E3F6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IEngineEvents
    {
        [DispId(1)]
        void ValueEx([MarshalAs(UnmanagedType.BStr)] string ValueString, ref int HighPart, ref int LowPart);
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IEngineEvents_SinkHelper : _IEngineEvents
    {
        /// <summary>
        /// A single delegate rather than a list; m_dwCookie stays 0 until something assigns it.
        /// </summary>
        public _IEngineEvents_ValueExEventHandler m_ValueExDelegate;
        public int m_dwCookie;

        internal _IEngineEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ValueExDelegate = null;
        }

        public void ValueEx(string ValueString, ref int HighPart, ref int LowPart)
        {
            // With no delegate set, the call is ignored; the ref arguments are passed straight
            // through, so whatever the handler writes reaches the caller.
            if (this.m_ValueExDelegate != null)
            {
                this.m_ValueExDelegate(ValueString, ref HighPart, ref LowPart);
            }
        }
    }

    [ComEventInterface(typeof(_IEngineEvents), typeof(_IEngineEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IEngineEvents_Event
    {
        void add_ValueEx(_IEngineEvents_ValueExEventHandler value);
        void remove_ValueEx(_IEngineEvents_ValueExEventHandler value);
    }

    [ComImport, Guid("5B0D7C1E-3F2A-4E61-9C8D-2A7E4F1B6C30"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEngine
    {
        /// <summary>
        /// The Code property crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string Code { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Command takes an int and returns an int.
        /// </summary>
        [DispId(2)]
        int Command([In] int lCommand);
    }

    [ComImport, Guid("5B0D7C1E-3F2A-4E61-9C8D-2A7E4F1B6C30"), CoClass(typeof(EngineClass))]
    public interface Engine : IEngine, _IEngineEvents_Event
    {
    }
}
