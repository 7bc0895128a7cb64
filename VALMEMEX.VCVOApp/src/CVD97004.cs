/*
 * Holds one 970.04 material record as text fields (ambient, diffuse, specular and emission colour
 * channels, a shininess exponent and a file name) and moves it between a semicolon-separated line
 * and its fields. ReadASCII fills the fields from a line and sets Ready, and WriteASCII rebuilds
 * the line in the same field order. GetMember and SetMember reach the same fields by a 1-based
 * position, which is the line field number plus one. The key and ID properties combine the Idx_010
 * and Idx_970 parent indices, which no method here sets, with the record's own index.
 */
using System;

namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// The colour values and the exponent stay as the strings read from the line; no member here
    /// parses or range-checks them, so a value such as "0.5" or "abc" is written back unchanged.
    /// </summary>
    public class CVD97004
    {
        /// <summary>
        /// Written as field 0 by WriteASCII and returned at position 1; ReadASCII does not compare
        /// field 0 of an incoming line with it.
        /// </summary>
        private const string C_IDX = "970.04";                          // Index des Node in der Collection
        private const string C_PARENT_ID = "970";                       // VCVIdx des Vaternodes
        private const string C_CHILDREN_IDS = "";                       // VCVIdx des Kindnodes
        private const string C_XML_TAG = "REC97004";                    // REC;
        private const string C_MODULE = "CVDI_970_04";                  // VCV-Code

        /// <summary>
        /// Becomes true only at the end of ReadASCII, so it stays false if a parse there throws;
        /// Clone does not carry it over.
        /// </summary>
        private bool m_bReady = false;
        /// <summary>
        /// Starts at 1 and is set by ReadASCII and MfrID; NodeKey uses it whenever the caller
        /// passes no positive mfrID.
        /// </summary>
        private int m_lMfrID = 1;

        public bool Dirty = true;

        /// <summary>
        /// These parent indices are read only by NodeKey, NodeID and ParentNodeID; ReadASCII leaves
        /// them untouched, so they are assigned directly or copied by Clone.
        /// </summary>
        public int Idx_010 = 0;
        public int Idx_970 = 0;
        public int Idx_970_04 = 0;                                      //< Material0IDX 

        public string AmbientRed = "0";
        public string AmbientGreen = "0";
        public string AmbientBlue = "0";
        public string AmbientAlpha = "1";
        public string DiffuseRed = "0";
        public string DiffuseGreen = "0";
        public string DiffuseBlue = "0";
        public string DiffuseAlpha = "1";
        public string SpeculaRed = "0";
        public string SpeculaGreen = "0";
        public string SpeculaBlue = "0";
        public string SpeculaAlpha = "1";
        public string ShininessExp = "64";
        public string EmissionRed = "0";
        public string EmissionGreen = "0";
        public string EmissionBlue = "0";
        public string EmissionAlpha = "1";

        public int Line = 0;
        public string GraphicFileName = string.Empty;

        public object Tag = new object();
        public object Action = new object();

        public void ReadASCII(string sText, int mfrID = 1)
        {
            // Appending 20 semicolons guarantees at least 21 split items, so indexing up to
            // cItems[19] never runs past the array on a short line. Fields missing from the line
            // come out as empty strings rather than their defaults. Example: "970.04;3;0.2" yields
            // AmbientRed "0.2" and "" for every later field.
            string[] cItems = (sText + new string(';', 20)).Split(';');

            m_lMfrID = mfrID;                                           // ID des Massenparameters            
            // Field 0 is skipped. An empty or non-numeric index field makes int.Parse throw a
            // FormatException; by then m_lMfrID has already changed, and no colour field has been
            // set.
            Idx_970_04 = int.Parse(cItems[1]);                          // Index des Datenteils [970.04]                  
            AmbientRed = cItems[2];                                     // als VCVInfo        
            AmbientGreen = cItems[3];
            AmbientBlue = cItems[4];
            AmbientAlpha = cItems[5];
            DiffuseRed = cItems[6];
            DiffuseGreen = cItems[7];
            DiffuseBlue = cItems[8];
            DiffuseAlpha = cItems[9];
            SpeculaRed = cItems[10];
            SpeculaGreen = cItems[11];
            SpeculaBlue = cItems[12];
            SpeculaAlpha = cItems[13];
            ShininessExp = cItems[14];
            EmissionRed = cItems[15];
            EmissionGreen = cItems[16];
            EmissionBlue = cItems[17];
            EmissionAlpha = cItems[18];
            GraphicFileName = cItems[19];                               // als VCVInfo

            // Set last, so Ready reports only a line that was read to the end.
            m_bReady = true;
        }
        public string WriteASCII()
        {
            string sText = string.Empty;
            // Twenty slots in the order ReadASCII reads them: field 0 is the fixed type text,
            // field 1 the index, fields 2 to 18 the colour and exponent values, and field 19 the
            // file name.
            string[] parameters = new string[20];

            parameters[0] = C_IDX;                                      // 970.04
            parameters[1] = Idx_970_04.ToString();
            parameters[2] = AmbientRed;                                 // als VCVInfo
            parameters[3] = AmbientGreen;
            parameters[4] = AmbientBlue;
            parameters[5] = AmbientAlpha;
            parameters[6] = DiffuseRed;
            parameters[7] = DiffuseGreen;
            parameters[8] = DiffuseBlue;
            parameters[9] = DiffuseAlpha;
            parameters[10] = SpeculaRed;
            parameters[11] = SpeculaGreen;
            parameters[12] = SpeculaBlue;
            parameters[13] = SpeculaAlpha;
            parameters[14] = ShininessExp;
            parameters[15] = EmissionRed;
            parameters[16] = EmissionGreen;
            parameters[17] = EmissionBlue;
            parameters[18] = EmissionAlpha;
            parameters[19] = GraphicFileName;

            // Each field is followed by a semicolon, so the text handed to CutDividers ends in
            // one. An empty GraphicFileName leaves two semicolons at the end, e.g. "...;1;;".
            for (int i = 0; i < 20; i++)
            {
                sText = sText + parameters[i] + ";";
            }

            return Utils.CutDividers(sText, ";", false);
        }

        /// <summary>
        /// Positions are 1-based: position n returns line field n-1, e.g. 3 gives AmbientRed, which
        /// is field 2. Any position outside 1 to 20 returns an empty string.
        /// </summary>
        public string GetMember(int iPos)
        {
            string sValue = string.Empty;                               // Rückgabewert

            switch (iPos)
            {
                case 1:
                    sValue = C_IDX;
                    break;
                case 2:
                    sValue = Idx_970_04.ToString();
                    break;
                case 3:
                    sValue = AmbientRed;
                    break;
                case 4:
                    sValue = AmbientGreen;
                    break;
                case 5:
                    sValue = AmbientBlue;
                    break;
                case 6:
                    sValue = AmbientAlpha;
                    break;
                case 7:
                    sValue = DiffuseRed;
                    break;
                case 8:
                    sValue = DiffuseGreen;
                    break;
                case 9:
                    sValue = DiffuseBlue;
                    break;
                case 10:
                    sValue = DiffuseAlpha;
                    break;
                case 11:
                    sValue = SpeculaRed;
                    break;
                case 12:
                    sValue = SpeculaGreen;
                    break;
                case 13:
                    sValue = SpeculaBlue;
                    break;
                case 14:
                    sValue = SpeculaAlpha;
                    break;
                case 15:
                    sValue = ShininessExp;
                    break;
                case 16:
                    sValue = EmissionRed;
                    break;
                case 17:
                    sValue = EmissionGreen;
                    break;
                case 18:
                    sValue = EmissionBlue;
                    break;
                case 19:
                    sValue = EmissionAlpha;
                    break;
                case 20:
                    sValue = GraphicFileName;
                    break;
            }
            return sValue;
        }
        /// <summary>
        /// Uses the same positions as GetMember. Position 1 (the fixed type text) and any position
        /// outside 2 to 20 are ignored without error. Position 2 goes through Convert.ToInt32, so a
        /// non-numeric string throws; every other position stores vValue.ToString(), which throws
        /// on null.
        /// </summary>
        public void SetMember(int iPos, object vValue)
        {
            switch (iPos)
            {
                case 2:
                    Idx_970_04 = Convert.ToInt32(vValue);
                    break;
                case 3:
                    AmbientRed = vValue.ToString();
                    break;
                case 4:
                    AmbientGreen = vValue.ToString();
                    break;
                case 5:
                    AmbientBlue = vValue.ToString();
                    break;
                case 6:
                    AmbientAlpha = vValue.ToString();
                    break;
                case 7:
                    DiffuseRed = vValue.ToString();
                    break;
                case 8:
                    DiffuseGreen = vValue.ToString();
                    break;
                case 9:
                    DiffuseBlue = vValue.ToString();
                    break;
                case 10:
                    DiffuseAlpha = vValue.ToString();
                    break;
                case 11:
                    SpeculaRed = vValue.ToString();
                    break;
                case 12:
                    SpeculaGreen = vValue.ToString();
                    break;
                case 13:
                    SpeculaBlue = vValue.ToString();
                    break;
                case 14:
                    SpeculaAlpha = vValue.ToString();
                    break;
                case 15:
                    ShininessExp = vValue.ToString();
                    break;
                case 16:
                    EmissionRed = vValue.ToString();
                    break;
                case 17:
                    EmissionGreen = vValue.ToString();
                    break;
                case 18:
                    EmissionBlue = vValue.ToString();
                    break;
                case 19:
                    EmissionAlpha = vValue.ToString();
                    break;
                case 20:
                    GraphicFileName = vValue.ToString();
                    break;
            }
        }
        /// <summary>
        /// A mfrID of zero or less, including the default, falls back to the stored m_lMfrID; e.g.
        /// NodeKey("A") with MfrID 2 passes 2. The last four key parts are always zero for this
        /// record.
        /// </summary>
        public string NodeKey(string sPrefix = "", int mfrID = 0)
        {
            if (mfrID <= 0) mfrID = m_lMfrID;
            return Utils.MakeKey(sPrefix, mfrID, Idx_010, Idx_970, Idx_970_04, 0, 0, 0, 0);
        }
        public CVD97004 Clone()
        {
            // Copies MfrID, the three indices and all value fields. Ready, Dirty, Line, Tag and
            // Action start from their defaults in the copy, so the copy reports Ready as false.
            return new CVD97004
            {
                MfrID = m_lMfrID,                           // ID Massenparameter. Zugehörigkeit zu Input,Ouput oder Default             
                Idx_010 = Idx_010,                          // Zeiger auf Vaterobjekt
                Idx_970 = Idx_970,                          // Zeiger auf Vaterobjekt
                Idx_970_04 = Idx_970_04,                    // eigene Index
                AmbientRed = AmbientRed,
                AmbientGreen = AmbientGreen,
                AmbientBlue = AmbientBlue,
                AmbientAlpha = AmbientAlpha,
                DiffuseRed = DiffuseRed,
                DiffuseGreen = DiffuseGreen,
                DiffuseBlue = DiffuseBlue,
                DiffuseAlpha = DiffuseAlpha,
                SpeculaRed = SpeculaRed,
                SpeculaGreen = SpeculaGreen,
                SpeculaBlue = SpeculaBlue,
                SpeculaAlpha = SpeculaAlpha,
                ShininessExp = ShininessExp,
                EmissionRed = EmissionRed,
                EmissionGreen = EmissionGreen,
                EmissionBlue = EmissionBlue,
                EmissionAlpha = EmissionAlpha,
                GraphicFileName = GraphicFileName
            };
        }
        #region Properties
        [System.ComponentModel.Browsable(true)]
        public string IDX
        {
            get
            {
                return C_IDX;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public bool Ready
        {
            get
            {
                return m_bReady;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public string ParentID
        {
            get
            {
                return C_PARENT_ID;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public string ChildrenIDs
        {
            get
            {
                return C_CHILDREN_IDS;
            }
        }
        /// <summary>
        /// Read-only view of Idx_970_04; the index is changed through that field or SetMember
        /// position 2.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Index           
        {
            get
            {
                return Idx_970_04;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public int MfrID
        {
            set
            {
                m_lMfrID = value;
            }
            get
            {
                return m_lMfrID;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public string NodeID
        {
            get
            {
                // Example: Idx_010 1, Idx_970 2 and index 5 give "010;1|970;2|970.04;5".
                // ParentNodeID gives the same text without the last segment.
                return string.Format("010;{0}|970;{1}|{2};{3}", Idx_010.ToString(), Idx_970.ToString(), C_IDX, Index.ToString());
            }
        }
        [System.ComponentModel.Browsable(true)]
        public string ParentNodeID
        {
            get
            {
                return string.Format("010;{0}|970;{1}", Idx_010.ToString(), Idx_970.ToString());
            }
        }
        [System.ComponentModel.Browsable(true)]
        public int Level
        {
            get
            {
                // Fixed at 2, the same depth that the 970.0X records report.
                return 2;
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public int ItemsCount
        {
            get
            {
                // Matches the twenty positions GetMember answers and the twenty fields WriteASCII
                // emits.
                return 20;
            }
        }
        #endregion
    }
}
