// STAND-IN, not the real conversion engine (a COM server that cannot be had here). Compiled into
// PSELib. Its encoding is its own: "RWCw/" followed by the Base64 of the UTF-8 record text. Real
// engine output is not readable with it; it decodes only what it encoded itself.
// Its ValueEx event goes through the interop's _IEngineEvents_EventProvider and sink helper, as
// the runtime hands a COM object's events to them.
namespace PSELib
{
    using System;
    using System.Text;
    using ComStubs;

    public class EngineClass : IEngine, Engine, _IEngineEvents_Event
    {
        private const string C_PREFIX = "RWCw/";
        private const int C_DECODE = 0x7DC85F20;
        private const int C_ENCODE = 0x7DC85F21 * (-1);
        // Both result bits and the string-result bits, as PSE_ValueEx reads them.
        private const int C_STRING_RESULT = 0x10100000 | 0x101;

        private readonly ConnectionPointContainer m_Events = new ConnectionPointContainer(typeof(_IEngineEvents));
        private _IEngineEvents_Event m_Provider;

        public virtual string Code { get; set; } = string.Empty;

        public virtual int Command(int lCommand)
        {
            string result = null;
            string code = Code ?? string.Empty;
            try
            {
                if (lCommand == C_DECODE && code.StartsWith(C_PREFIX))
                {
                    result = Encoding.UTF8.GetString(Convert.FromBase64String(code.Substring(C_PREFIX.Length)));
                }
                else if (lCommand == C_ENCODE)
                {
                    result = C_PREFIX + Convert.ToBase64String(Encoding.UTF8.GetBytes(code));
                }
            }
            catch (FormatException)
            {
                result = null;
            }

            int highPart = result == null ? 0 : result.Length;
            int lowPart = result == null ? 0 : C_STRING_RESULT;
            string value = result ?? string.Format("Command {0:X8} failed", lCommand);
            m_Events.Fire<_IEngineEvents>(sink => sink.ValueEx(value, ref highPart, ref lowPart));
            return result == null ? -1 : 0;
        }

        public virtual void add_ValueEx(_IEngineEvents_ValueExEventHandler value)
        {
            if (m_Provider == null)
            {
                m_Provider = ComEvents.Provider<_IEngineEvents_Event>(m_Events);
            }
            m_Provider.add_ValueEx(value);
        }

        public virtual void remove_ValueEx(_IEngineEvents_ValueExEventHandler value)
        {
            if (m_Provider != null)
            {
                m_Provider.remove_ValueEx(value);
            }
        }
    }
}
