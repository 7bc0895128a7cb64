/*
 * Turns one product's catalogue text into this header record plus its 970 child records. ReadData
 * selects the source by the global file type: for VCVOX it sends the encoded DataCAD line to the
 * PSE engine and parses the string returned, otherwise it parses DataCADgeo and stores the
 * engine's output in DataCAD. Engine results reach the class through PSE_ValueEx, registered in
 * the constructor, which fills the m_bPSEStatus and result fields that ReadData checks after each
 * Command. The first parsed line fills the header via ReadASCII; each 970 line becomes a CVD970
 * and each 970.xx line joins the latest one.
 */
using System;
using System.Collections.Generic;

namespace VALMEMEX.VCVOApp
{
    public class CCadBlock
    {
        private const string C_MODULE = "CCadBlock";

        /// <summary>
        /// Record type written as the first field by WriteASCII; ReadASCII skips field 0 and does
        /// not check it.
        /// </summary>
        private const string C_IDX = "010";
        private const string C_PARENT_ID = "";
        /// <summary>
        /// Record type that opens a new CVD970 parent in ReadData; the 970.xx cases are written as
        /// literals.
        /// </summary>
        private const string C_CHILDREN_IDS = "970";
        private const string C_XML_TAG = "REC010";

        /// <summary>
        /// Manufacturer ID passed to every child ReadASCII; ReadData sets it to 1 through its
        /// header call.
        /// </summary>
        private int m_lMfrID = 0;
        private int m_Res = 0;
        /// <summary>
        /// Set by PSE_ValueEx: the status is true only when the engine reported a result, with
        /// either the string (m_sPSEResult) or the number (m_iPSEResult) filled.
        /// </summary>
        private bool m_bPSEStatus = false;
        private int m_iPSEResult = 0;
        private string m_sPSEResult = string.Empty;

        /// <summary>
        /// One engine per block, wired to this block's handler in the constructor and used by
        /// ReadData to convert between encoded and plain text.
        /// </summary>
        internal PSELib.Engine PSE = new PSELib.Engine();

        /// <summary>
        /// Set to 1 once ReadData has parsed the header line.
        /// </summary>
        public int Line = 0;

        public Object Tag;

        public Object Action;

        public int Idx_010 = 0;
        public DateTime DateGuide;
        public string MfrName = string.Empty;
        public DateTime DateRevision;
        public string MfrWWW = string.Empty;
        public string Comments = string.Empty;
        public string MfrGLN = string.Empty;
        public string Validation = string.Empty;
        public string TestAuthority = string.Empty;
        public int Ref960 = 0;
        public DateTime StateOfCatalog;
        public string LanguageID = string.Empty;
        public string Countries = string.Empty;
        public DateTime DatePart1;

        /// <summary>
        /// Must be assigned a list before ReadData meets a 970 line, since the field has no
        /// initializer and the loop calls Add on it.
        /// </summary>
        public List<CVD970> IDXs970;

        public CCadBlock()
        {
            // The handler is registered before any Command call, so ReadData can read the result
            // fields afterwards.
            PSE.add_ValueEx(PSE_ValueEx);
        }


        /// <summary>
        /// Clears the previous result, then records one only when both bits of 0x10100000 are set
        /// in LowPart. Within that, both bits of 0x101 select the string payload, otherwise both
        /// bits of 0x202 select HighPart as a number; the status is set true even if neither
        /// matches. Example: LowPart 0x10100101 keeps ValueString, 0x10100202 keeps HighPart,
        /// 0x10000101 records nothing.
        /// </summary>
        private void PSE_ValueEx(string ValueString, ref int HighPart, ref int LowPart)
        {
            m_bPSEStatus = false;
            m_iPSEResult = 0;
            m_sPSEResult = string.Empty;

            if ((LowPart & 0x10100000) == 0x10100000)
            {
                if ((LowPart & 0x101) == 0x101)
                {
                    m_sPSEResult = ValueString;
                }
                else
                {
                    if ((LowPart & 0x202) == 0x202)
                    {
                        m_iPSEResult = HighPart;
                    }
                }
                m_bPSEStatus = true;
            }
        }


        public void ReadASCII(string sText, int mfrID = 1)
        {
            // Padding with 15 semicolons guarantees at least 16 parts, so indices 1 to 14 exist
            // even on a short line; e.g. "010;5" splits into 17 parts with indices 2 to 16 empty.
            string[] arRes = (sText + new string(';', 15)).Split(new char[] { ';' });

            m_lMfrID = mfrID;

            // int.Parse throws on an empty or non-numeric value, so the second field is required.
            Idx_010 = int.Parse(arRes[1]);

            // Dates are converted only at exactly 6 (YYYYMM) or 8 (YYYYMMDD) characters; any other
            // length leaves the field unchanged, which on a new block is the default DateTime.
            if (!string.IsNullOrEmpty(arRes[2]) && arRes[2].Length == 6)
            {
                DateGuide = Utils.ConvAsciiToDate(arRes[2], EDateFormatModule.edfYYYYMM);
            }

            MfrName = arRes[3];

            if (!string.IsNullOrEmpty(arRes[4]) && arRes[4].Length == 8)
            {
                DateRevision = Utils.ConvAsciiToDate(arRes[4], EDateFormatModule.edfYYYYMMDD);
            }

            MfrWWW = arRes[5];
            Comments = arRes[6];
            MfrGLN = arRes[7];
            Validation = arRes[8];
            TestAuthority = arRes[9];

            if (!string.IsNullOrEmpty(arRes[10]))
            {
                // Convert.ToInt32 throws on non-numeric text; an empty field leaves Ref960
                // unchanged.
                Ref960 = System.Convert.ToInt32(arRes[10]);
            }

            if (!string.IsNullOrEmpty(arRes[11]) && arRes[11].Length == 8)
            {
                StateOfCatalog = Utils.ConvAsciiToDate(arRes[11], EDateFormatModule.edfYYYYMMDD);
            }

            LanguageID = arRes[12];
            Countries = arRes[13];

            if (!string.IsNullOrEmpty(arRes[14]) && arRes[14].Length == 6)
            {
                DatePart1 = Utils.ConvAsciiToDate(arRes[14], EDateFormatModule.edfYYYYMM);
            }
        }

        /// <summary>
        /// Builds the 15 fields in the same order ReadASCII reads indices 0 to 14, each followed by
        /// a semicolon, so a written line parses back into the same fields; the joined string is
        /// passed to Utils.CutDividers before returning.
        /// </summary>
        public string WriteASCII()
        {
            string sRes = string.Empty;
            string[] arData = new string[15] {
                CCadBlock.C_IDX,
                Idx_010.ToString(),
                Utils.ConvDateToAscii(DateGuide, EDateFormatModule.edfYYYYMM),
                MfrName,
                Utils.ConvDateToAscii(DateRevision, EDateFormatModule.edfYYYYMMDD),
                MfrWWW,
                Comments,
                MfrGLN,
                Validation,
                TestAuthority,
                Utils.ConvVarToAscii(Ref960),
                Utils.ConvDateToAscii(StateOfCatalog, EDateFormatModule.edfYYYYMMDD),
                LanguageID,
                Countries,
                Utils.ConvDateToAscii(DatePart1, EDateFormatModule.edfYYYYMM)
            };

            for (int i = 0; i < 15; i++)
            {
                sRes += arData[i] + ";";
            }

            return Utils.CutDividers(sRes, ";", false);
        }


        /// <summary>
        /// Daten einlesen.
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public int ReadData(CCadObject dataSource)
        {
            // iRes is never changed, so ReadData always returns 0; its results are only visible
            // through this object's fields and IDXs970.
            int iRes = 0;

            String[] arRes;

            string data = string.Empty;
            // oRec starts as a fresh CVD970 that is not in IDXs970, so 970.xx lines seen before
            // the first 970 line are parsed into it and not kept; afterwards it points to the most
            // recent 970 parent.
            CVD970 oRec = new CVD970();
            CVD97001 oRec01 = new CVD97001();
            CVD97002 oRec02 = new CVD97002();
            CVD97003 oRec03 = new CVD97003();
            CVD97004 oRec04 = new CVD97004();
            CVD97005 oRec05 = new CVD97005();
            CVD97006 oRec06 = new CVD97006();
            CVD97011 oRec11 = new CVD97011();
            CVD97012 oRec12 = new CVD97012();
            CVD97013 oRec13 = new CVD97013();
            CVD97014 oRec14 = new CVD97014();

            // The branch is chosen by the global source type, not by anything in dataSource.
            if (Program.g_oSourceData.FileType == "VCVOX")
            {
                // Only a DataCAD line with the case-sensitive RWCw/ prefix is decoded; otherwise
                // data stays empty and the block is left untouched.
                if (dataSource.DataCAD.StartsWith("RWCw/"))
                {
                    PSE.Code = dataSource.DataCAD;
                    m_Res = PSE.Command(0x7DC85F20);
                    // The string is used only if the handler reported a result; a numeric result
                    // is ignored here.
                    if (m_bPSEStatus)
                    {
                        data = m_sPSEResult;
                    }
                }
            }
            else
            {
                // For GEO and VDI input the plain text in DataCADgeo is parsed as is; the engine's
                // string output for it goes into DataCAD.
                data = dataSource.DataCADgeo;
                PSE.Code = data;
                m_Res = PSE.Command(-0x7DC85F21);
                if (m_bPSEStatus)
                {
                    dataSource.DataCAD = m_sPSEResult;
                }
            }

            if (!string.IsNullOrEmpty(data))
            {
                // Splitting on both newline characters and dropping empties handles \n\r, \r\n and
                // \n line ends alike, so line positions count non-empty lines only.
                string[] lines = data.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                for (int j = 0; j < lines.Length; j++)
                {
                    // The first line is taken as the 010 header whatever its type field says.
                    if (j == 0)
                    {
                        ReadASCII(lines[j], 1);
                        this.Line = 1;
                    }
                    else
                    {
                        arRes = lines[j].Split(new char[] { ';' });
                        if (arRes.Length != 0)
                        {
                            switch (arRes[0])
                            {
                                // Each 970 line opens a new parent carrying this header's Idx_010;
                                // Line is the 1-based position among non-empty lines.
                                case CCadBlock.C_CHILDREN_IDS:
                                    oRec = new CVD970();
                                    oRec.Line = j + 1;
                                    oRec.Idx_010 = this.Idx_010;
                                    oRec.ReadASCII(lines[j], m_lMfrID);
                                    IDXs970.Add(oRec);
                                    break;
                                // Sub-records copy both parent indices and go into the matching
                                // list of the most recent 970 parent; the other nine cases repeat
                                // this with their own types.
                                case "970.01":
                                    if (oRec != null)
                                    {
                                        oRec01 = new CVD97001();
                                        oRec01.Line = j + 1;
                                        oRec01.Idx_010 = this.Idx_010;
                                        oRec01.Idx_970 = oRec.Idx_970;
                                        oRec01.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_01.Add(oRec01);
                                    }
                                    break;
                                case "970.02":
                                    if (oRec != null)
                                    {
                                        oRec02 = new CVD97002();
                                        oRec02.Line = j + 1;
                                        oRec02.Idx_010 = this.Idx_010;
                                        oRec02.Idx_970 = oRec.Idx_970;
                                        oRec02.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_02.Add(oRec02);
                                    }
                                    break;
                                case "970.03":
                                    if (oRec != null)
                                    {
                                        oRec03 = new CVD97003();
                                        oRec03.Line = j + 1;
                                        oRec03.Idx_010 = this.Idx_010;
                                        oRec03.Idx_970 = oRec.Idx_970;
                                        oRec03.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_03.Add(oRec03);
                                    }
                                    break;
                                case "970.04":
                                    if (oRec != null)
                                    {
                                        oRec04 = new CVD97004();
                                        oRec04.Line = j + 1;
                                        oRec04.Idx_010 = this.Idx_010;
                                        oRec04.Idx_970 = oRec.Idx_970;
                                        oRec04.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_04.Add(oRec04);
                                    }
                                    break;
                                case "970.05":
                                    if (oRec != null)
                                    {
                                        oRec05 = new CVD97005();
                                        oRec05.Line = j + 1;
                                        oRec05.Idx_010 = this.Idx_010;
                                        oRec05.Idx_970 = oRec.Idx_970;
                                        oRec05.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_05.Add(oRec05);
                                    }
                                    break;
                                case "970.06":
                                    if (oRec != null)
                                    {
                                        oRec06 = new CVD97006();
                                        oRec06.Line = j + 1;
                                        oRec06.Idx_010 = this.Idx_010;
                                        oRec06.Idx_970 = oRec.Idx_970;
                                        oRec06.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_06.Add(oRec06);
                                    }
                                    break;
                                case "970.11":
                                    if (oRec != null)
                                    {
                                        oRec11 = new CVD97011();
                                        oRec11.Line = j + 1;
                                        oRec11.Idx_010 = this.Idx_010;
                                        oRec11.Idx_970 = oRec.Idx_970;
                                        oRec11.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_11.Add(oRec11);
                                    }
                                    break;
                                case "970.12":
                                    if (oRec != null)
                                    {
                                        oRec12 = new CVD97012();
                                        oRec12.Line = j + 1;
                                        oRec12.Idx_010 = this.Idx_010;
                                        oRec12.Idx_970 = oRec.Idx_970;
                                        oRec12.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_12.Add(oRec12);
                                    }
                                    break;
                                case "970.13":
                                    if (oRec != null)
                                    {
                                        oRec13 = new CVD97013();
                                        oRec13.Line = j + 1;
                                        oRec13.Idx_010 = this.Idx_010;
                                        oRec13.Idx_970 = oRec.Idx_970;
                                        oRec13.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_13.Add(oRec13);
                                    }
                                    break;
                                case "970.14":
                                    if (oRec != null)
                                    {
                                        oRec14 = new CVD97014();
                                        oRec14.Line = j + 1;
                                        oRec14.Idx_010 = this.Idx_010;
                                        oRec14.Idx_970 = oRec.Idx_970;
                                        oRec14.ReadASCII(lines[j], m_lMfrID);
                                        oRec.IDXs970_14.Add(oRec14);
                                    }
                                    break;
                                // Lines with other record types, including a repeated 010, are
                                // skipped.
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            return iRes;
        }
    }
}
