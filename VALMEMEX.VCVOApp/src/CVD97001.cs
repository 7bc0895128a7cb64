/*
 * Models one 970.01 child record: a connection with codes, diameters, insert depth, position, two
 * orientation vectors and six parameters, all kept as text. ReadASCII and WriteASCII map it to and
 * from a semicolon-separated line of 27 fields. GetMember and SetMember address the same fields by
 * 1-based position, and Clone makes a field-by-field copy. Idx_010 and Idx_970 are plain fields
 * that the owning CVD970 writes through its setters, and ReadASCII reads only the record's own
 * index, so both parent indices must be assigned separately for NodeKey, NodeID and ParentNodeID
 * to name the right parent.
 */
using System;
using System.ComponentModel;
///
namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// Marked Serializable, which covers all instance fields, including the Tag and Action objects.
    /// </summary>
    [Serializable()]

    ///CVDI_970/CVDI_970_01
    public class CVD97001 // CVDI_970_01
    {
        //Konstansok
        private const string C_IDX = "970.01"; //!
        /// <summary>
        /// Returned by ParentID; it matches the "970" segment that NodeID and ParentNodeID build
        /// from Idx_970.
        /// </summary>
        private const string C_PARENT_ID = "970"; //! //(!970;975;980|10)
        /// <summary>
        /// Empty because this record type has no child lists.
        /// </summary>
        private const string C_CHILDREN_IDS = "";
        private const string C_XML_TAG = "REC97001";
        private const string C_MODULE = "CVDI_970_01";
        /// <summary>
        /// Field count of one line. It sizes the WriteASCII array and the ReadASCII padding, giving
        /// 27 here against 25 in CVD970.
        /// </summary>
        private const int C_ITEMS_COUNT = 27;
        //Mezők
        private bool m_bReady;

        //Adattagok
        public Int32 Idx_010; //! !!!!!!!!!!!!!!!!!!!!
        /// <summary>
        /// Public fields, so assigning them passes nothing on. The CVD970 Idx_010 and Idx_970
        /// setters write them for every child in that record's list.
        /// </summary>
        public Int32 Idx_970; //! !!!!!!!!!!!!!!!!!!!!
        /// <summary>
        /// This record's own index, held in field 1 of the ASCII line and returned by Index.
        /// </summary>
        public Int32 Idx_970_01;
        // SVPtagok
        Int32 m_lMfrID = 1; // Mérnök ID          - fix 1                 
        public bool Dirty = true;  //!!!!!!!!!! 0901 Adattag-e változott?
        public string ConnectNr = string.Empty; //-1	Rajzszám
        public string FlowDirection = string.Empty; //0	Belépő/Lépő oldal jelzése: room in/out/inout
        public string ConnectCode = string.Empty;   //1	Csatlakozó kód: SP/R/OS
        public string ConnectShape = string.Empty;  //2	Profil jelzése: R/V/H
        public string ConnectType = string.Empty;   //	Átmeneti profilodás
        public string ConnectDiameter = string.Empty;
        public string ConnectDiaMin = string.Empty;
        public string ConnectDiaMax = string.Empty;
        /// <summary>
        /// InsertDepth defaults to "0", while the other connection strings default to empty.
        /// ReadASCII replaces it with "" when field 10 is missing.
        /// </summary>
        public string InsertDepth = "0";
        //XYZ: origin z+is kell
        public string PosX = "0"; public string PosY = "0"; public string PosZ = "0";
        //XYZ: direction vector
        public string X1 = "1"; public string Y1 = "0"; public string Z1 = "0";
        //XYZ: XN vector
        public string X2 = "0"; public string Y2 = "1"; public string Z2 = "0";
        //Terelés: 1-elág iránya/szöge, Forgatás: Szél tnpozicíó, Laptetőelág: szélesség             
        public string Param1 = "0"; public string Param2 = "0"; public string Param3 = "0"; public string Param4 = "0";
        public string Param5 = "0"; public string Param6 = "0";
        public string ConnectName = string.Empty;
        //AutoCAD AcDbBlockReference hozzákapcsolt blokk forgatási szögei
        //Block types in AutoCAD. Block types are used to describe ACAD because of their complexity
        public float AngleX, AngleY, AngleZ;

        public int Line;
        /// <summary>
        /// Tag and Action start as new objects. They are neither written to the line nor copied by
        /// Clone, so a copy gets objects of its own.
        /// </summary>
        public object Tag = new object();
        public object Action = new object();


        //Szöveges teljes másolat előállítása (import-export dokumentációhoz)
        public void ReadASCII(string sText, Int32 mfrID = 1)
        {
            //Előkészítés
            string[] aText = (sText + new string(';', C_ITEMS_COUNT)).Split(new char[] { ';' }); //Biztonságos hosszra bővít
            //Betöltésnél nagyobb VCVOMFR.mdb-ben, hogy küldő tervező mfrID-je van, másban nem !!!!!!!!!                        
            this.m_lMfrID = mfrID;
            // The 27-semicolon padding guarantees that indices up to 26 exist, so a short line
            // such as "970.01;4" leaves fields 2 to 26 empty. Field 0 is skipped. Field 1 must
            // parse as an Int32; otherwise FormatException is thrown after m_lMfrID has already
            // been replaced.
            this.Idx_970_01 = int.Parse(aText[1]);
            this.ConnectNr = aText[2];
            this.FlowDirection = aText[3];
            this.ConnectCode = aText[4];
            this.ConnectShape = aText[5];
            this.ConnectType = aText[6];
            this.ConnectDiameter = (aText[7]);
            this.ConnectDiaMin = (aText[8]);
            this.ConnectDiaMax = (aText[9]);
            this.InsertDepth = aText[10];
            this.PosX = (aText[11]); this.PosY = (aText[12]); this.PosZ = (aText[13]);
            this.X1 = (aText[14]); this.Y1 = (aText[15]); this.Z1 = (aText[16]);
            this.X2 = (aText[17]); this.Y2 = (aText[18]); this.Z2 = (aText[19]);
            this.Param1 = (aText[20]); this.Param2 = (aText[21]); this.Param3 = (aText[22]); this.Param4 = (aText[23]); this.Param5 = (aText[24]); this.Param6 = (aText[25]);
            this.ConnectName = aText[26];
            // Ready turns true only after a read; new instances and clones report false.
            this.m_bReady = true;
        }

        ///// Mini pszichée adatállomány rekord egy sorát adja
        ///// - Nagyban megegyezik a PREMISE/COMBISTEEL/...-el
        public string WriteASCII()
        {
            string sText = string.Empty;
            string[] aText = new string[C_ITEMS_COUNT];
            // Field 0 is always the "970.01" tag and field 1 is this record's own index. The
            // parent indices, MfrID and angles are not written, so reading the line back restores
            // only the data fields and Idx_970_01.
            aText[0] = CVD97001.C_IDX;
            aText[1] = this.Idx_970_01.ToString();
            aText[2] = ConnectNr;
            aText[3] = FlowDirection;
            aText[4] = ConnectCode;
            aText[5] = ConnectShape;
            aText[6] = ConnectType;
            aText[7] = ConnectDiameter;
            aText[8] = ConnectDiaMin;
            aText[9] = ConnectDiaMax;
            aText[10] = InsertDepth;
            aText[11] = PosX;
            aText[12] = PosY;
            aText[13] = PosZ;
            aText[14] = X1;
            aText[15] = Y1;
            aText[16] = Z1;
            aText[17] = X2;
            aText[18] = Y2;
            aText[19] = Z2;
            aText[20] = Param1;
            aText[21] = Param2;
            aText[22] = Param3;
            aText[23] = Param4;
            aText[24] = Param5;
            aText[25] = Param6;
            aText[26] = ConnectName;
            for (int i = 0; i < C_ITEMS_COUNT; i++)
            {
                // The 27 fields produce 27 separators, and CutDividers drops the final one.
                sText += aText[i] + ";";
            }
            return Utils.CutDividers(sText, ";", false); //utolsó elválsztó jel elhagyása
        }


        #region RiGiHelper
        //Listaelem neve pozíció alapján
        public string GetMember(int iPos)
        {
            // Position n returns field n-1 of the ASCII layout; for example, position 27 returns
            // ConnectName, which is field 26. Any position outside 1 to 27 returns an empty
            // string.
            string mbrName = string.Empty;
            switch (iPos)
            {
                case 1: mbrName = CVD97001.C_IDX; break;
                case 2: mbrName = (this.Idx_970_01.ToString()); break;
                case 3: mbrName = (this.ConnectNr); break;
                case 4: mbrName = (this.FlowDirection); break;
                case 5: mbrName = (this.ConnectCode); break;
                case 6: mbrName = (this.ConnectShape); break;
                case 7: mbrName = (this.ConnectType); break;
                case 8: mbrName = (this.ConnectDiameter); break;
                case 9: mbrName = (this.ConnectDiaMin); break;
                case 10: mbrName = (this.ConnectDiaMax); break;
                case 11: mbrName = (this.InsertDepth); break;
                case 12: mbrName = (this.PosX); break;
                case 13: mbrName = (this.PosY); break;
                case 14: mbrName = (this.PosZ); break;
                case 15: mbrName = (this.X1); break;
                case 16: mbrName = (this.Y1); break;
                case 17: mbrName = (this.Z1); break;
                case 18: mbrName = (this.X2); break;
                case 19: mbrName = (this.Y2); break;
                case 20: mbrName = (this.Z2); break;
                case 21: mbrName = (this.Param1); break;
                case 22: mbrName = (this.Param2); break;
                case 23: mbrName = (this.Param3); break;
                case 24: mbrName = (this.Param4); break;
                case 25: mbrName = (this.Param5); break;
                case 26: mbrName = (this.Param6); break;
                case 27: mbrName = (this.ConnectName); break;
            }
            return mbrName;
        }

        // Adattag módosítás 
        public void SetMember(int iPos, object vValue)
        {
            // Position 1 and positions outside 2 to 27 are ignored. The string positions call
            // vValue.ToString(), so a null vValue throws NullReferenceException.
            switch (iPos)
            {
                // Convert.ToInt32 turns null into 0 and throws FormatException on non-numeric
                // text.
                case 2: this.Idx_970_01 = Convert.ToInt32(vValue); break;
                case 3: this.ConnectNr = (vValue.ToString()); break;
                case 4: this.FlowDirection = (vValue.ToString()); break;
                case 5: this.ConnectCode = (vValue.ToString()); break;
                case 6: this.ConnectShape = (vValue.ToString()); break;
                case 7: this.ConnectType = (vValue.ToString()); break;
                case 8: ConnectDiameter = (vValue.ToString()); break;
                case 9: ConnectDiaMin = (vValue.ToString()); break;
                case 10: ConnectDiaMax = (vValue.ToString()); break;
                case 11: InsertDepth = (vValue.ToString()); break;
                case 12: PosX = (vValue.ToString()); break;
                case 13: PosY = (vValue.ToString()); break;
                case 14: PosZ = (vValue.ToString()); break;
                case 15: X1 = (vValue.ToString()); break;
                case 16: Y1 = (vValue.ToString()); break;
                case 17: Z1 = (vValue.ToString()); break;
                case 18: X2 = (vValue.ToString()); break;
                case 19: Y2 = (vValue.ToString()); break;
                case 20: Z2 = (vValue.ToString()); break;
                case 21: Param1 = (vValue.ToString()); break;
                case 22: Param2 = (vValue.ToString()); break;
                case 23: Param3 = (vValue.ToString()); break;
                case 24: Param4 = (vValue.ToString()); break;
                case 25: Param5 = (vValue.ToString()); break;
                case 26: Param6 = (vValue.ToString()); break;
                case 27: ConnectName = (vValue.ToString()); break;

            }
        }
        #endregion

        #region NOT(Clone) RiGiHelper !!!!!!!!!!!!!!!!!!!
        /// <summary>
        /// Fills three index slots (the 010 index, the 970 index and this record's own index) and
        /// leaves four zeros. An mfrID of 0 or less falls back to the stored m_lMfrID.
        /// </summary>
        public string NodeKey(string sPrefix = "", Int32 mfrID = 0)
        {
            if (mfrID <= 0) mfrID = this.m_lMfrID;
            return Utils.MakeKey(sPrefix, mfrID, this.Idx_010, this.Idx_970, this.Idx_970_01, 0, 0, 0, 0);
        }

        #region Másolat készítése (objektumok - import-export dokumentáció)
        /// <summary>
        /// Copies the data fields, the three indices and the angles. The copy has Dirty true, Ready
        /// false, and new Tag and Action objects.
        /// </summary>
        public CVD97001 Clone()
        {
            CVD97001 toReturn = new CVD97001();
            // Here the MfrID setter only stores the value, since this type has no child lists to
            // update.
            toReturn.MfrID = m_lMfrID; toReturn.Idx_010 = this.Idx_010; toReturn.Idx_970 = this.Idx_970; toReturn.Idx_970_01 = this.Idx_970_01;

            toReturn.ConnectNr = this.ConnectNr; toReturn.FlowDirection = this.FlowDirection; toReturn.ConnectCode = this.ConnectCode; toReturn.ConnectShape = this.ConnectShape;
            toReturn.ConnectType = this.ConnectType; toReturn.ConnectDiameter = this.ConnectDiameter; toReturn.ConnectDiaMin = this.ConnectDiaMin; toReturn.ConnectDiaMax = this.ConnectDiaMax;
            toReturn.InsertDepth = this.InsertDepth;
            toReturn.PosX = this.PosX; toReturn.PosY = this.PosY; toReturn.PosZ = this.PosZ;
            toReturn.X1 = this.X1; toReturn.Y1 = this.Y1; toReturn.Z1 = this.Z1;
            toReturn.X2 = this.X2; toReturn.Y2 = this.Y2; toReturn.Z2 = this.Z2;
            toReturn.Param1 = this.Param1; toReturn.Param2 = this.Param2; toReturn.Param3 = this.Param3; toReturn.Param4 = this.Param4; toReturn.Param5 = this.Param5; toReturn.Param6 = this.Param6;
            toReturn.ConnectName = this.ConnectName;
            toReturn.AngleX = this.AngleX; toReturn.AngleY = this.AngleY; toReturn.AngleZ = this.AngleZ;
            return toReturn;
        }
        #endregion
        #endregion   NOT(Clone) RiGiHelper !!!

        ///
        #region Eltérő forrású tagok Get/Set-jei -------------------------------------------------------------------------
        [Browsable(true),]
        public string IDX { get { return CVD97001.C_IDX; } }
        //..............................................................
        [Browsable(true)]
        public bool Ready { get { return m_bReady; } }
        //..............................................................
        [Browsable(true),]
        public string ParentID { get { return CVD97001.C_PARENT_ID; } }
        //..............................................................
        [Browsable(true)]
        public string ChildrenIDs { get { return CVD97001.C_CHILDREN_IDS; } }
        //..............................................................
        [Browsable(true)]
        public int Index { get { return this.Idx_970_01; } }
        //..............................................................
        [Browsable(true)]
        public Int32 MfrID { get { return this.m_lMfrID; } set { this.m_lMfrID = value; } }
        //..............................................................
        [Browsable(true)]
        public string NodeID { get { return string.Format("010;{0}|970;{1}|{2};{3}", Idx_010.ToString(), Idx_970.ToString(), CVD97001.C_IDX, this.Index.ToString()); } }
        //..............................................................
        [Browsable(true)]
        public string ParentNodeID { get { return string.Format("010;{0}|970;{1}", this.Idx_010.ToString(), this.Idx_970.ToString()); } }
        //..............................................................
        [Browsable(true)]
        public int Level { get { return 2; } }
        //..............................................................
        [Browsable(true)]
        public int ItemsCount { get { return C_ITEMS_COUNT; } }
        #endregion Eltérő forrású tagok Get/Set-jei --------------------------------------------------------------------------
        ///
    }
}
