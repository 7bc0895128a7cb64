using System;
using System.Collections.Generic;
using System.IO;

namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// Reads the settings file: "[SECTION]" lines and "key=value" lines under them; lines starting
    /// with ';' are comments. Sections and keys are found without regard to case.
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string sPath)
        {
            string sSection = string.Empty;
            if (!File.Exists(sPath))
            {
                return;
            }
            foreach (string sRaw in File.ReadAllLines(sPath))
            {
                string sLine = sRaw.Trim();
                int iEq = sLine.IndexOf('=');
                if (sLine.StartsWith("[") && sLine.EndsWith("]"))
                {
                    sSection = sLine.Substring(1, sLine.Length - 2).Trim();
                }
                else if (iEq > 0 && !sLine.StartsWith(";"))
                {
                    m_Values[sSection + "\n" + sLine.Substring(0, iEq).Trim()] = sLine.Substring(iEq + 1).Trim();
                }
            }
        }

        public string IniReadValue(string sSection, string sKey, string sDefault)
        {
            string sValue;
            return m_Values.TryGetValue(sSection + "\n" + sKey, out sValue) ? sValue : sDefault;
        }
    }
}
