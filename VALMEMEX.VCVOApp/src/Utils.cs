using System;
using System.Globalization;
using System.Linq;

namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// Conversions between record fields and values, shared by the record classes.
    /// </summary>
    public static class Utils
    {
        private static string DateFormat(EDateFormatModule eFormat)
        {
            switch (eFormat)
            {
                case EDateFormatModule.edfYYYYMM: return "yyyyMM";
                case EDateFormatModule.edfMMYY: return "MMyy";
                case EDateFormatModule.edfDDMMYY: return "ddMMyy";
                case EDateFormatModule.edfDDMMYYYY: return "ddMMyyyy";
                default: return "yyyyMMdd";
            }
        }

        /// <summary>
        /// Reads a date field in the given format; a field that does not fit gives the unset date.
        /// </summary>
        public static DateTime ConvAsciiToDate(string sText, EDateFormatModule eFormat)
        {
            DateTime dtRes;
            DateTime.TryParseExact(sText, DateFormat(eFormat), CultureInfo.InvariantCulture, DateTimeStyles.None, out dtRes);
            return dtRes;
        }

        /// <summary>
        /// Writes a date in the given format; an unset date writes an empty field, so that a line
        /// read and written back comes out the same.
        /// </summary>
        public static string ConvDateToAscii(DateTime dtValue, EDateFormatModule eFormat)
        {
            return dtValue == default(DateTime) ? string.Empty : dtValue.ToString(DateFormat(eFormat), CultureInfo.InvariantCulture);
        }

        public static string ConvVarToAscii(int iValue)
        {
            return iValue.ToString(CultureInfo.InvariantCulture);
        }

        public static string ConvVarToAscii(float fValue)
        {
            return fValue.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Drops the dividers at the end of the text; with bLeading, those at its start as well.
        /// </summary>
        public static string CutDividers(string sText, string sDivider, bool bLeading)
        {
            while (sText.EndsWith(sDivider))
            {
                sText = sText.Substring(0, sText.Length - sDivider.Length);
            }
            while (bLeading && sText.StartsWith(sDivider))
            {
                sText = sText.Substring(sDivider.Length);
            }
            return sText;
        }

        /// <summary>
        /// Node key of a record: the prefix, then the designer id and the seven indexes of its
        /// path ("010", "970", sub-record, ...), joined by "_".
        /// </summary>
        public static string MakeKey(string sPrefix, int mfrID, int idx1, int idx2, int idx3, int idx4, int idx5, int idx6, int idx7)
        {
            return sPrefix + string.Join("_", new int[] { mfrID, idx1, idx2, idx3, idx4, idx5, idx6, idx7 }.Select(i => i.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The catalogue's language number, numbered as CADVIEWLib.Languages, as the two-letter
        /// code that the splash screen uses as a culture name; German where the number is unknown.
        /// </summary>
        public static string ConvLanguageCVtoVALMEMEX(int iLanguageCAD)
        {
            switch (iLanguageCAD)
            {
                case 0: return "EN";
                case 2: return "RU";
                case 3: return "FR";
                default: return "DE";
            }
        }
    }

    public static class StringExtensions
    {
        /// <summary>
        /// Decodes a Base64 field as UTF-8 text; on bad input gives false and an empty text.
        /// </summary>
        public static bool TryParseBase64(this string sBase64, out string sText)
        {
            try
            {
                sText = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(sBase64));
                return true;
            }
            catch (FormatException)
            {
                sText = string.Empty;
                return false;
            }
        }
    }
}
