/*
 * Holds one 970.41 child record and moves it between a semicolon-separated line and its fields.
 * The record has a material reference, point and texture positions, two direction vectors, two
 * factors kept as text, and the float values NumberX and NumberY. ReadASCII fills the fields and
 * sets Ready, WriteASCII writes them back in the same order, and GetMember and SetMember reach
 * them by 1-based position. Idx_010, Idx_970, ParentIdx and MfrID are the values a CVD9700X parent
 * pushes down through its setters. Together with ParentID, they form this record's NodeKey, NodeID
 * and ParentNodeID.
 */
using System;

namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// All fields other than the index and the two floats stay as the strings read from the line;
    /// nothing here checks their format.
    /// </summary>
    public class CVD97041
    {
        private const string C_IDX = "970.41";                          // Index des Node in der Collection
        private const string C_CHILDREN_IDS = "";                       // VCVIdx des Kindnodes
        private const string C_XML_TAG = "REC97041";                    // REC;
        private const string C_MODULE = "CVDI_970_41";                  // VCV-Code

        private bool m_bReady = false;
        private int m_lMfrID = 1;
            
        public bool Dirty = true;
        
        public int Idx_010 = 0;
        public int Idx_970 = 0;
        /// <summary>
        /// Kept equal to the parent's Index by the CVD9700X Index setter while the parent's
        /// ChildrenIDs is set; ReadASCII does not touch it.
        /// </summary>
        public int ParentIdx = 0;
        public int Idx_970_41 = 0;
        /// <summary>
        /// Not read from the line, and only Clone copies it. It stays empty unless assigned, which
        /// leaves an empty type segment in NodeID and ParentNodeID.
        /// </summary>
        public string ParentID = string.Empty;
        public string MatRefNr = string.Empty;  
        public string PointPosX = "0";
        public string PointPosY = "0";
        public string PointPosZ = "0";
        public string TexturePosX = "0";               // Texturelage
        public string TexturePosY = "0";               // Texturelage
        public string TexturePosZ = "0";               // Texturelage
        public string X1 = "1";                        // Richtungsvektor RV.1
        public string Y1 = "0";                        // Richtungsvektor RV.1
        public string Z1 = "0";                        // Richtungsvektor RV.1
        public string X2 = "0";                        // Richtungsvektor RV.2
        public string Y2 = "1";                        // Richtungsvektor RV.2
        public string Z2 = "0";                        // Richtungsvektor RV.2
        public string FactorX = "1";		           // Vergrößerungsfaktor als String 
        public string FactorY = "1";                   // Vergrößerungsfaktor als String

        public int Line = 0;

        public float NumberX = 0;                      // Abstand zwischen den Elementen in x-Richtung
        public float NumberY = 0;                      // Abstand zwischen den Elementen in y-Richtung

        public object Tag = new object();
        public object Action = new object();

        public void ReadASCII(string sText, int mfrID = 1)
        {
            // Padding with 19 semicolons gives at least 20 items, so cItems[18] always exists.
            // Missing text fields become empty strings, and missing float fields become 0.
            string[] cItems = (sText + new string(';', 19)).Split(';');

            m_lMfrID = mfrID;                                           // ID des Massenparameters            
            // Field 0 is skipped. An empty or non-numeric index makes int.Parse throw before any
            // other field is set.
            Idx_970_41 = int.Parse(cItems[1]);                          // Index des Datenteils [970.41]
            MatRefNr = cItems[2];                                       // Materialreferenz            
            PointPosX = cItems[3];                                      // als VCVInfo        
            PointPosY = cItems[4];
            PointPosZ = cItems[5];
            TexturePosX = cItems[6];
            TexturePosY = cItems[7];
            TexturePosZ = cItems[8];
            X1 = cItems[9];
            Y1 = cItems[10];
            Z1 = cItems[11];
            X2 = cItems[12];
            Y2 = cItems[13];
            Z2 = cItems[14];
            FactorX = cItems[15];
            FactorY = cItems[16];
            // TryParse does not throw: on an empty or unparsable field it stores 0, and its result
            // is ignored. It reads the number in the current culture's format.
            float.TryParse(cItems[17],out NumberX);
            float.TryParse(cItems[18], out NumberY);

            // Set last, so Ready is true only when the index parse succeeded.
            m_bReady = true;
        }
        public string WriteASCII()
        {
            string sText = string.Empty;
            // Nineteen slots in the order ReadASCII reads them; the two floats go through
            // Utils.ConvVarToAscii instead of being stored as text.
            string[] parameters = new string[19];

            parameters[0] = C_IDX;                                      // 970.41
            parameters[1] = Idx_970_41.ToString();
            parameters[2] = MatRefNr;
            parameters[3] = PointPosX;                                  // als VCVInfo
            parameters[4] = PointPosY;
            parameters[5] = PointPosZ;
            parameters[6] = TexturePosX;
            parameters[7] = TexturePosY;
            parameters[8] = TexturePosZ;
            parameters[9] = X1;
            parameters[10] = Y1;
            parameters[11] = Z1;
            parameters[12] = X2;
            parameters[13] = Y2;
            parameters[14] = Z2;
            parameters[15] = FactorX;
            parameters[16] = FactorY;
            parameters[17] = Utils.ConvVarToAscii(NumberX);
            parameters[18] = Utils.ConvVarToAscii(NumberY);

            // Each of the 19 fields gets a trailing semicolon before the text is passed to
            // CutDividers, so an empty last field still leaves its separator.
            for (int i = 0; i < 19; i++)
            {
                sText = sText + parameters[i] + ";";
            }
            return Utils.CutDividers(sText, ";", false);
        }
        /// <summary>
        /// Position n returns line field n-1; positions outside 1 to 19 give an empty string.
        /// Positions 18 and 19 format the floats with ToString in the current culture rather than
        /// through ConvVarToAscii.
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
                    sValue = Idx_970_41.ToString();
                    break;
                case 3:
                    sValue = MatRefNr;
                    break;
                case 4:
                    sValue = PointPosX;
                    break;
                case 5:
                    sValue = PointPosY;
                    break;
                case 6:
                    sValue = PointPosZ;
                    break;
                case 7:
                    sValue = TexturePosX;
                    break;
                case 8:
                    sValue = TexturePosY;
                    break;
                case 9:
                    sValue = TexturePosZ;
                    break;
                case 10:
                    sValue = X1;
                    break;
                case 11:
                    sValue = Y1;
                    break;
                case 12:
                    sValue = Z1;
                    break;
                case 13:
                    sValue = X2;
                    break;
                case 14:
                    sValue = Y2;
                    break;
                case 15:
                    sValue = Z2;
                    break;
                case 16:
                    sValue = FactorX;
                    break;
                case 17:
                    sValue = FactorY;
                    break;
                case 18:
                    sValue = NumberX.ToString();
                    break;
                case 19:
                    sValue = NumberY.ToString();
                    break;
            }
            return sValue;
        }
        /// <summary>
        /// Position 1 and positions outside 2 to 19 are ignored. Positions 18 and 19 use
        /// Convert.ToSingle, so a non-numeric string throws a FormatException. Text positions store
        /// vValue.ToString(), which throws on null.
        /// </summary>
        public void SetMember(int iPos, object vValue)
        {
            switch (iPos)
            {
                case 2:
                    Idx_970_41 = Convert.ToInt32(vValue);
                    break;
                case 3:
                    MatRefNr = vValue.ToString();
                    break;
                case 4:
                    PointPosX = vValue.ToString();
                    break;
                case 5:
                    PointPosY = vValue.ToString();
                    break;
                case 6:
                    PointPosZ = vValue.ToString();
                    break;
                case 7:
                    TexturePosX = vValue.ToString();
                    break;
                case 8:
                    TexturePosY = vValue.ToString();
                    break;
                case 9:
                    TexturePosZ = vValue.ToString();
                    break;
                case 10:
                    X1 = vValue.ToString();
                    break;
                case 11:
                    Y1 = vValue.ToString();
                    break;
                case 12:
                    Z1 = vValue.ToString();
                    break;
                case 13:
                    X2 = vValue.ToString();
                    break;
                case 14:
                    Y2 = vValue.ToString();
                    break;
                case 15:
                    Z2 = vValue.ToString();
                    break;
                case 16:
                    FactorX = vValue.ToString();
                    break;
                case 17:
                    FactorY = vValue.ToString();
                    break;
                case 18:
                    NumberX = Convert.ToSingle(vValue);
                    break;
                case 19:
                    NumberY = Convert.ToSingle(vValue);
                    break;
            }
        }
        public string NodeKey(string sPrefix = "", int mfrID = 0)
        {
            if (mfrID <= 0) mfrID = m_lMfrID;
            // A mfrID of zero or less falls back to the stored one. ParentIdx fills the fifth key
            // part, where a CVD9700X parent puts its own Index, and Idx_970_41 fills the sixth.
            // So, after the parent's setters have run, a child passes the same first five values
            // as its parent for the same prefix and mfrID.
            return Utils.MakeKey(sPrefix, mfrID, Idx_010, Idx_970, ParentIdx, Idx_970_41, 0, 0, 0);
        }
        public CVD97041 Clone()
        {
            // Copies every field, including ParentID, ParentIdx and the two floats. Ready, Dirty,
            // Line, Tag and Action start from their defaults, so a cloned child reports Ready as
            // false.
            return new CVD97041
            {
                MfrID = m_lMfrID,                           // ID Massenparameter. Zugehörigkeit zu Input,Ouput oder Default 
                Idx_010 = Idx_010,                          // Zeiger auf VCV-Vaterobjekt
                Idx_970 = Idx_970,                          // Zeiger auf Vaterobjekt
                ParentID = ParentID,                        // VCVIdx des Vaternodes
                ParentIdx = ParentIdx,		                // Index des übergeordneten Datenteils
                Idx_970_41 = Idx_970_41,                    // eigene Index
                MatRefNr = MatRefNr,                           
                PointPosX = PointPosX,
                PointPosY = PointPosY,
                PointPosZ = PointPosZ,
                TexturePosX = TexturePosX,
                TexturePosY = TexturePosY,
                TexturePosZ = TexturePosZ,
                X1 = X1,
                Y1 = Y1,
                Z1 = Z1,
                X2 = X2,
                Y2 = Y2,
                Z2 = Z2,
                FactorX = FactorX,
                FactorY = FactorY,
                NumberX = NumberX,
                NumberY = NumberY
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
        public string ChildrenIDs
        {
            get
            {
                return C_CHILDREN_IDS;
            }
        }
        /// <summary>
        /// Read-only; the child's index changes only through Idx_970_41 or SetMember position 2.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Index
        {
            get
            {
                return Idx_970_41;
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
                // Example: Idx_010 1, Idx_970 2, ParentID "970.05", ParentIdx 7 and Idx_970_41 3
                // give "010;1|970;2|970.05;7|970.41;3". ParentNodeID drops the last segment and
                // then equals the NodeID of a 970.05 parent with Index 7.
                return string.Format("010;{0}|970;{1}|{2};{3}|{4};{5}", Idx_010.ToString(), Idx_970.ToString(), ParentID, ParentIdx.ToString(), C_IDX, Index.ToString());
            }
        }
        [System.ComponentModel.Browsable(true)]
        public string ParentNodeID
        {
            get
            {
                return string.Format("010;{0}|970;{1}|{2};{3}", Idx_010.ToString(), Idx_970.ToString(), ParentID, ParentIdx.ToString());
            }
        }
        [System.ComponentModel.Browsable(true)]
        public int Level
        {
            get
            {
                // Fixed at 3, one more than the 970.0X records report.
                return 3;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public int ItemsCount
        {
            get
            {
                // Matches the 19 positions GetMember answers and the 19 fields WriteASCII emits.
                return 19;
            }
        }
        #endregion
    }
}
