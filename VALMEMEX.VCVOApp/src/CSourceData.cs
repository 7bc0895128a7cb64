/*
 * Reads one catalogue file into CCadObject entries in CO, choosing a parser by file extension,
 * which must be listed in the pipe-separated SESSION/LegalFExt INI value (default VCVOX). VCVOX
 * files start with a header line; each header-like line opens a new object and the slash-prefixed
 * lines after it fill that object's fields, several Base64-decoded. GEO files become a single
 * object holding all lines behind an 010 header; VDI files are cut into one object per 970 record,
 * then extended with the lines of records they reference. CCadBlock.ReadData reads
 * Program.g_oSourceData.FileType to pick its decoding path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace VALMEMEX.VCVOApp
{

    public class CSourceData
    {
        private const string C_CL = "CSourceData";

        /// <summary>
        /// The setter discards assignments, so only a successful extension check in ReadFile sets
        /// the path.
        /// </summary>
        public string FileSource
        {
            get { return fileSource; }
            set { }
        }
        private string fileSource = string.Empty;

        /// <summary>
        /// Upper-cased extension stored by ReadFile; CCadBlock.ReadData compares it with "VCVOX".
        /// </summary>
        public string FileType
        {
            get { return fileType; }
            set { }
        }
        private string fileType = string.Empty;

        /// <summary>
        /// Taken from the first VCVOX header line; stays 1 and "DE" for other files or when that
        /// header carries a message.
        /// </summary>
        public int LanguageCAD = 1;

        public string LanguageVALMEMEX = "DE";

        /// <summary>
        /// ReadFile only appends, so entries from earlier calls remain and the VDI steps below
        /// count and walk them too.
        /// </summary>
        public List<CCadObject> CO = new List<CCadObject>();

        /// <summary>
        /// Returns true for VCVOX only after at least one RWCW data line, for GEO when any
        /// non-empty line was read, and for VDI when CO holds any object; a rejected extension or
        /// an empty LegalFExt value returns false.
        /// </summary>
        public bool ReadFile(string sFilePath)
        {
            bool res = false;
            CCadObject oCO;

            String line;
            String[] arRes;

            String data = string.Empty;
            String fileExt = string.Empty;

            // An empty value skips all work and returns false without a message.
            string sExtensions = Program.g_oINI.IniReadValue("SESSION", "LegalFExt", "VCVOX");
            if (!string.IsNullOrEmpty(sExtensions))
            {
                string[] arEx = sExtensions.Split(new char[] { '|' });

                // The last dot-separated piece is the extension, e.g. "part.vdi" gives "VDI"; a
                // path with no dot yields a single piece and is rejected below.
                string[] arFile = sFilePath.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                fileExt = arFile[arFile.Length - 1].ToUpper();

                if (arFile.Length > 1)
                {
                    // Matching ignores case, but the switch compares the upper-cased value, so an
                    // allowed extension other than VCVOX, GEO or VDI ends in the illegal-file
                    // message.
                    if (Array.FindIndex(arEx, x => string.Equals(x, fileExt, System.StringComparison.InvariantCultureIgnoreCase)) >= 0)
                    {
                        this.fileSource = sFilePath;
                        this.fileType = fileExt;

                        switch (this.fileType)
                        {
                            case "VCVOX":
                                {
                                    #region VCVOX
                                    // Fixed marker that every VCVOX header line must begin with.
                                    string sHdrRWCw = new string(new char[] { '\u0005', '\u0002', '\u0007', '\u0005', '\u0006', '\u0002', '\u0006', '\t', '\u0004', '\u0003', '\u0006', '\u000F', '\u0006', '\u000E' });

                                    using System.IO.FileStream fs = new System.IO.FileStream(sFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                    using System.IO.StreamReader reader = new System.IO.StreamReader(fs);
                                    int lineCounter = 0;

                                    // read lines of the file
                                    while ((line = reader.ReadLine()) != null)
                                    {
                                        // Blank lines are skipped and not counted, so the header
                                        // is the first non-empty line.
                                        if (string.IsNullOrEmpty(line))
                                        {
                                            continue;
                                        }

                                        if (lineCounter == 0)
                                        {
                                            // Appending two semicolons ensures indices 1 and 2
                                            // exist on a line with fewer fields.
                                            arRes = (line + ";;").Split(new char[] { ';' });

                                            // A first line whose first field is not exactly the
                                            // marker ends reading at once, leaving res false.
                                            if (arRes[0] == sHdrRWCw)
                                            {
                                                Logger.Debug(string.Format(" {0}.{1} - File format:  OK", C_CL, nameof(ReadFile)));

                                                // A MSG header only shows its text and creates no
                                                // object.
                                                if (arRes[1] == "MSG")
                                                {
                                                    MessageBox.Show(arRes[2], "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                }
                                                else
                                                {
                                                    CO.Add(oCO = new CCadObject());

                                                    // Field 1 is the CAD language number;
                                                    // Convert.ToInt32 throws on non-numeric text.
                                                    this.LanguageCAD = System.Convert.ToInt32(arRes[1]);
                                                    this.LanguageVALMEMEX = Utils.ConvLanguageCVtoVALMEMEX(this.LanguageCAD);

                                                    oCO.PathMEPFamily = arRes[2];

                                                    Logger.Debug(string.Format(" {0}.{1} - File line 1:  {2}; {3}; {4}", C_CL, nameof(ReadFile), LanguageCAD, LanguageVALMEMEX, oCO.PathMEPFamily));
                                                }
                                            }
                                            else
                                            {
                                                Logger.Debug(string.Format(" {0}.{1} - Invalid file contents: {2}", C_CL, nameof(ReadFile), sFilePath), line);

                                                break;
                                            }
                                        }
                                        else if (line.StartsWith(sHdrRWCw))
                                        {
                                            // Later header lines open a further object but leave
                                            // the language fields as set by the first header;
                                            // field 2 is again the MEP family path.
                                            arRes = (line + ";;").Split(new char[] { ';' });

                                            if (arRes[1] == "MSG")
                                            {
                                                MessageBox.Show(arRes[2], "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                            else
                                            {
                                                CO.Add(oCO = new CCadObject());

                                                oCO.PathMEPFamily = arRes[2];

                                                Logger.Debug(string.Format(" {0}.{1} - File line 1:  {2}; {3}; {4}", C_CL, nameof(ReadFile), LanguageCAD, LanguageVALMEMEX, oCO.PathMEPFamily));
                                            }
                                        }
                                        else
                                        {
                                            // Other lines need a slash; the part before the first
                                            // slash, compared case-insensitively, picks the field
                                            // of the most recently opened object.
                                            arRes = line.Split(new char[] { '/' });

                                            if (arRes.Length > 1)
                                            {
                                                oCO = this.CO.Last();

                                                switch (arRes[0].ToUpper())
                                                {
                                                    // Only RWCW lines make the result true; the whole
                                                    // line, prefix included, is kept for
                                                    // CCadBlock.ReadData.
                                                    case "RWCW":
                                                        oCO.DataCAD = line;

                                                        Logger.Debug(string.Format(" {0}.{1} - File line 2:  {2}", C_CL, nameof(ReadFile), line));

                                                        res = true;
                                                        break;

                                                    case "MXRWCW":
                                                        oCO.DataMEP = line;
                                                        Logger.Debug(string.Format(" {0}.{1} - File line 3:  {2}", C_CL, nameof(ReadFile), line));
                                                        break;

                                                    case "RXRWCW":
                                                        oCO.DataREVIT = line;
                                                        Logger.Debug(string.Format(" {0}.{1} - File line 4:  {2}", C_CL, nameof(ReadFile), line));
                                                        break;

                                                    case "EXRWCW":
                                                        oCO.DataEXT = line;
                                                        Logger.Debug(string.Format(" {0}.{1} - File line 5:  {2}", C_CL, nameof(ReadFile), line));
                                                        break;

                                                    case "CTRWCW":
                                                        // Substring(7) drops the six-letter prefix and its
                                                        // slash, e.g. "CTRWCW/abc" passes "abc" to
                                                        // TryParseBase64.
                                                        StringExtensions.TryParseBase64(line.Substring(7), out oCO.TitleCAD);

                                                        Logger.Debug(string.Format(" {0}.{1} - File line 6:  {2}\\n\\r{3}", C_CL, nameof(ReadFile), line, oCO.TitleCAD));
                                                        break;

                                                    case "CMRWCW":
                                                        StringExtensions.TryParseBase64(line.Substring(7), out oCO.MainRecord);

                                                        Logger.Debug(string.Format(" {0}.{1} - File line 7:  {2}\\n\\r{3}", C_CL, nameof(ReadFile), line, oCO.MainRecord));
                                                        break;

                                                    case "CCRWCW":
                                                        StringExtensions.TryParseBase64(line.Substring(7), out oCO.Connections);

                                                        Logger.Debug(string.Format(" {0}.{1} - File line 8:  {2}\\n\\r{3}", C_CL, nameof(ReadFile), line, oCO.Connections));
                                                        break;

                                                    case "BARWCW":
                                                        StringExtensions.TryParseBase64(line.Substring(7), out oCO.BlockTexts);

                                                        Logger.Debug(string.Format(" {0}.{1} - File line 9:  {2}\\n\\r{3}", C_CL, nameof(ReadFile), line, oCO.BlockTexts));
                                                        break;

                                                    case "STRWCW":
                                                        string stData = string.Empty;

                                                        StringExtensions.TryParseBase64(line.Substring(7), out stData);
                                                        if (!string.IsNullOrEmpty(stData))
                                                        {
                                                            // The decoded text holds the request URI, the
                                                            // statistics URI and an IP, separated by the literal
                                                            // four-character text \n\r rather than control
                                                            // characters; fewer than three parts throws, as does
                                                            // the Uri constructor on a value it cannot parse.
                                                            string[] arData = stData.Split(new string[] { "\\n\\r" }, StringSplitOptions.RemoveEmptyEntries);

                                                            oCO.UriRequest = arData[0];
                                                            oCO.SourceURI = new Uri(oCO.UriRequest);

                                                            oCO.UriStat = arData[1];
                                                            oCO.TargetURI = new Uri(oCO.UriStat);

                                                            oCO.IP = arData[2];
                                                        }

                                                        Logger.Debug(string.Format(" {0}.{1} - File line 10:  {2}", C_CL, nameof(ReadFile), line));
                                                        break;

                                                    // Unknown prefixes are ignored.
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Counted after every non-empty line; it is only tested to
                                        // find the header.
                                        lineCounter++;
                                    }

                                    reader.Close();
                                    fs.Close();
                                    #endregion VCVOX
                                }
                                break;

                            case "GEO":
                                {
                                    #region GEO

                                    // Collects all non-empty lines joined by a '\n' '\r' pair; the
                                    // single object is added to CO before reading, so it stays
                                    // there even for an empty file.
                                    string data970 = string.Empty;
                                    oCO = new CCadObject();
                                    CO.Add(oCO);

                                    using System.IO.FileStream fs = new System.IO.FileStream(sFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                    using System.IO.StreamReader reader = new System.IO.StreamReader(fs);
                                    int lineCounter = 0;

                                    while ((line = reader.ReadLine()) != null)
                                    {
                                        if (!string.IsNullOrEmpty(line))
                                        {
                                            // On the first pass data970 is still empty, so no
                                            // separator precedes the header.
                                            if (!string.IsNullOrEmpty(data970))
                                            {
                                                data970 += "\n\r";
                                            }

                                            arRes = line.Split(new char[] { ';' });

                                            if (lineCounter == 0)
                                            {
                                                // If the file does not start with an 010 record, a
                                                // fixed default 010 line ending in a separator is
                                                // put first so ReadData still finds a header line.
                                                data970 = arRes[0] == "010" ? string.Empty : "010;2;200302;Test MFR;20200202;;;4026755000009;;;2887;20170101;DEU;DE;201110;\n\r";
                                            }

                                            if (arRes[0] == "970")
                                            {
                                                // The last 970 line wins; TitleCAD becomes "number.
                                                // name", e.g. "970;12;Valve" gives "12. Valve".
                                                oCO.MainRecord = line;
                                                oCO.TitleCAD = string.Format("{0}. {1}", arRes[1], arRes[2]);
                                            }

                                            if (arRes[0] == "970.01")
                                            {
                                                // 970.01 lines are joined with the literal text
                                                // \n\r, unlike the control characters used in
                                                // data970.
                                                if (!string.IsNullOrEmpty(oCO.Connections))
                                                {
                                                    oCO.Connections += "\\n\\r";
                                                }
                                                oCO.Connections += line;
                                            }

                                            data970 += line;

                                            lineCounter++;
                                        }
                                    }

                                    // res is true only when at least one non-empty line was read.
                                    if (!string.IsNullOrEmpty(data970))
                                    {
                                        oCO.DataCADgeo = data970;
                                        res = true;
                                    }

                                    reader.Close();
                                    fs.Close();
                                    #endregion GEO
                                }
                                break;

                            case "VDI":
                                {
                                    #region VDI
                                    // data holds the current product's lines; oCO is only added
                                    // once data is non-empty, which first happens at a 970 line.
                                    data = string.Empty;
                                    oCO = new CCadObject();

                                    using System.IO.FileStream fs = new System.IO.FileStream(sFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                    using System.IO.StreamReader reader = new System.IO.StreamReader(fs);
                                    string prevLine = string.Empty;

                                    while ((line = reader.ReadLine()) != null)
                                    {
                                        if (string.IsNullOrEmpty(line))
                                        {
                                            continue;
                                        }

                                        arRes = line.Split(new char[] { ';' });

                                        // Only 010 and 970-family lines are kept; every other
                                        // record type is dropped.
                                        if ((arRes[0] == "010") || (arRes[0].StartsWith("970")))
                                        {
                                            // The separator is added before the switch, so an 010
                                            // line that hits continue leaves a trailing separator;
                                            // the line splits in ReadData and below drop the
                                            // resulting empty pieces.
                                            if (!string.IsNullOrEmpty(data))
                                            {
                                                data += "\n\r";
                                            }

                                            switch (arRes[0])
                                            {
                                                // An 010 line is not appended; it is remembered and
                                                // becomes the first line of the next product.
                                                case "010":
                                                    prevLine = line;
                                                    continue;

                                                case "970":
                                                    // The previous product, if any, is stored. The new
                                                    // one starts with the last "010" line; the "970"
                                                    // line itself is appended below.
                                                    if (!string.IsNullOrEmpty(data))
                                                    {
                                                        oCO.DataCAD = data;
                                                        oCO.DataCADgeo = data;
                                                        CO.Add(oCO);
                                                    }

                                                    data = string.Format("{0}{1}{2}", prevLine, '\n', '\r');
                                                    oCO = new CCadObject();
                                                    // arRes[1] and arRes[2] are read, so a 970 line
                                                    // needs at least three fields.
                                                    oCO.MainRecord = line;
                                                    oCO.TitleCAD = string.Format("{0}. {1}", arRes[1], arRes[2]);
                                                    break;

                                                // The literal text \n\r separates connections, as in
                                                // the GEO branch.
                                                case "970.01":
                                                    if (!string.IsNullOrEmpty(oCO.Connections))
                                                    {
                                                        oCO.Connections += "\\n\\r";
                                                    }

                                                    oCO.Connections += line;
                                                    break;
                                            }

                                            // Every kept 970-family line is appended, including
                                            // the 970 line itself and ones the switch does not
                                            // handle, such as 970.05.
                                            data += line;
                                        }
                                    }

                                    // The last product is stored after the loop because no later
                                    // 970 line closes it.
                                    if (!string.IsNullOrEmpty(data))
                                    {
                                        oCO.DataCAD = data;
                                        oCO.DataCADgeo = data;
                                        CO.Add(oCO);
                                    }

                                    // Counts every object in CO, including any left from earlier
                                    // calls.
                                    res = this.CO.Count > 0;

                                    reader.Close();
                                    fs.Close();

                                    // Each product pulls in the lines of the products its 970.02
                                    // and 970.03 lines reference.
                                    foreach (CCadObject co in this.CO)
                                    {
                                        string obdat = string.Empty;
                                        string arCli = string.Empty;

                                        foreach (string l in co.DataCAD.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                                        {
                                            arRes = l.Split(new char[] { ';' });

                                            // A reference is a 970.02 or 970.03 line whose field 3
                                            // is RFER in any case; field 16 names the referenced
                                            // product, so these lines need at least 17 fields.
                                            if ((arRes[0] == "970.02") || (arRes[0] == "970.03"))
                                            {
                                                if (arRes[3].ToUpper() == "RFER")
                                                {
                                                    // Wrapping in bars keeps the duplicate check exact:
                                                    // "|7|" is not found inside "|17|,".
                                                    arCli = string.Format("|{0}|", arRes[16]);
                                                    if (!obdat.Contains(arCli))
                                                    {
                                                        obdat += string.Format("{0},", arCli);
                                                    }
                                                }
                                            }
                                        }

                                        string[] lines;

                                        if (!string.IsNullOrEmpty(obdat))
                                        {
                                            // Removing the bars gives the tags, e.g. "|7|,|9|,"
                                            // becomes 7 and 9.
                                            string[] arTags = obdat.Replace("|", string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                                            for (int i = 0; i < arTags.Length; i++)
                                            {
                                                foreach (CCadObject add in this.CO)
                                                {
                                                    // A product matches when field 1 of its 970 main
                                                    // record equals the tag; only the first match is
                                                    // used.
                                                    if (add.MainRecord.Split(new char[] { ';' })[1] == arTags[i])
                                                    {
                                                        lines = add.DataCAD.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                                                        // Starting at 1 skips the referenced product's own
                                                        // 010 line; as CO is walked in order, a product
                                                        // merged earlier brings its already appended lines
                                                        // along.
                                                        for (int j = 1; j < lines.Length; j++)
                                                        {
                                                            co.DataCAD += string.Format("{0}{1}{2}", '\n', '\r', lines[j]);
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            // DataCADgeo is refreshed only for products that
                                            // received references; the others keep the copy made
                                            // when they were stored.
                                            co.DataCADgeo = co.DataCAD;

                                            obdat = string.Empty;
                                        }
                                    }

                                    #endregion VDI
                                }
                                break;
                            default:
                                // Reached for an allowed extension with no parser; res stays
                                // false.
                                Logger.Debug(string.Format(" {0}.{1} - Illegal file format:  {2}", C_CL, nameof(ReadFile), sFilePath));

                                MessageBox.Show("Illegal file!", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                break;
                        }
                    }
                    else
                    {
                        // Extensions not in the INI list, or paths without a dot, end here with
                        // res false.
                        Logger.Debug(string.Format(" {0}.{1} - Illegal file format:  {2}", C_CL, nameof(ReadFile), sFilePath));

                        MessageBox.Show("Illegal file!", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

            return res;
        }
    }
}
