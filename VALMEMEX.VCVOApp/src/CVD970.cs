/*
 * Models one 970 record: a positioned element with two orientation vectors and ten parameters, all
 * kept as text, plus ten lists of child records of types CVD97001 to CVD97014. ReadASCII and
 * WriteASCII map the record to and from a semicolon-separated line of 25 fields. GetMember and
 * SetMember address the same fields by 1-based position, and Clone copies the record with or
 * without its children. The MfrID, Idx_010 and Idx_970 setters push each new value into every
 * child already in the lists, so children added later do not receive it. NodeKey, NodeID and
 * ParentNodeID build identifiers from these indices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
///
namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// Marked Serializable, which covers all instance fields, including the ten child lists and the
    /// Tag and Action objects.
    /// </summary>
    [Serializable()]
    public class CVD970 // Technical érték oldalegységek
    {
        //Konstansok
        private const string C_MODULE = "CVDI_970";
        /// <summary>
        /// Record tag. WriteASCII writes it as field 0, GetMember returns it for position 1, IDX
        /// returns it, and NodeID uses it as the segment before this record's index.
        /// </summary>
        private const string C_IDX = "970";
        /// <summary>
        /// Returned by ParentID; it matches the "010" prefix that NodeID and ParentNodeID put in
        /// front of Idx_010.
        /// </summary>
        private const string C_PARENT_ID = "010";
        /// <summary>
        /// Tags of the ten child record types, in the same order as the ten IDXs970_ lists below;
        /// ChildrenIDs returns the string unchanged.
        /// </summary>
        private const string C_CHILDREN_IDS = "970.01;970.02;970.03;970.04;970.05;970.06;970.11;970.12;970.13;970.14";
        private const string C_XML_TAG = "REC970";
        /// <summary>
        /// Field count of one ASCII line. It sizes the WriteASCII array, sets the padding in
        /// ReadASCII and equals the highest GetMember position; ItemsCount returns it.
        /// </summary>
        private const int C_ITEMS_COUNT = 25;
        //Mezők
        private bool m_bReady;
        /// <summary>
        /// Index of the owning 010 record. It is set through Idx_010, which also copies it to the
        /// children; ReadASCII and WriteASCII do not touch it.
        /// </summary>
        private Int32 m_Idx_010;
        /// <summary>
        /// This record's own index, held in field 1 of the ASCII line and returned by Index.
        /// </summary>
        private Int32 m_Idx_970;
        /// <summary>
        /// NodeKey uses this value when the caller passes no positive mfrID.
        /// </summary>
        private Int32 m_lMfrID = 1; // Mérnök ID          - fix 1                 
        public bool Dirty = true;  //!!!!!!!!!! 0901 Adattag-e változott?

        #region Adattagok
        public string Description = string.Empty; //Leírás
        public string NrSymbol = string.Empty; //Rajzszám
        public string IDSpaceForm = string.Empty; //Térbeli formában ID
        /// <summary>
        /// Coordinates and vectors stay strings, so ReadASCII and WriteASCII carry the text through
        /// unchanged, with no number parsing or culture formatting.
        /// </summary>
        public string PosX = "0"; public string PosY = "0"; public string PosZ = "0"; //Pozíció koordináták
        /// <summary>
        /// The defaults give a direction vector of (1,0,0) and a cross-section direction of
        /// (0,1,0), which stay until ReadASCII or SetMember replaces them.
        /// </summary>
        public string X1 = "1"; public string Y1 = "0"; public string Z1 = "0";       //Elem irány vektor
        public string X2 = "0"; public string Y2 = "1"; public string Z2 = "0";       //Elem keresztmetszeti nyomvány iránya
        /// <summary>
        /// Param1 to Param10 occupy ASCII fields 14 to 23 and GetMember positions 15 to 24.
        /// </summary>
        public string Param1 = "0"; public string Param2 = "0"; public string Param3 = "0"; public string Param4 = "0";
        public string Param5 = "0"; public string Param6 = "0"; public string Param7 = "0"; public string Param8 = "0";
        public string Param9 = "0"; public string Param10 = "0"; //Elem olök száma
        /// <summary>
        /// Field 24, the last field of the ASCII line and position 25 in GetMember.
        /// </summary>
        public string IdxRef960 = string.Empty; //Csoport ID

        //AutoCAD AcDbBlockReference hozzákapcsolt blokk forgatási szögei
        //Block types in AutoCAD. Block types are used to describe ACAD because of their complexity
        public double AngleX, AngleY, AngleZ;
        /// <summary>
        /// Line, Tag and Action are part of neither the ASCII line nor Clone.
        /// </summary>
        public int Line;
        public object Tag;
        public object Action;

        /// <summary>
        /// The ten child lists start empty, in the order of C_CHILDREN_IDS. The MfrID, Idx_010 and
        /// Idx_970 setters walk all ten, and Clone fills the copy's lists only when bDeep is true.
        /// </summary>
        public List<CVD97001> IDXs970_01 = new List<CVD97001>();
        public List<CVD97002> IDXs970_02 = new List<CVD97002>();
        public List<CVD97003> IDXs970_03 = new List<CVD97003>();
        public List<CVD97004> IDXs970_04 = new List<CVD97004>();
        public List<CVD97005> IDXs970_05 = new List<CVD97005>();
        public List<CVD97006> IDXs970_06 = new List<CVD97006>();
        public List<CVD97011> IDXs970_11 = new List<CVD97011>();
        public List<CVD97012> IDXs970_12 = new List<CVD97012>();
        public List<CVD97013> IDXs970_13 = new List<CVD97013>();
        public List<CVD97014> IDXs970_14 = new List<CVD97014>();

        #endregion

        //Szöveges teljes másolat előállítása (import-export dokumentációhoz)
        public void ReadASCII(string sText, Int32 mfrID = 1)
        {
            //Előkészítés
            string[] aText = (sText + new string(';', C_ITEMS_COUNT)).Split(new char[] { ';' }); //Biztonságos hosszra bővít
            //Betöltésnél nagyobb VCVOMFR.mdb-ben, hogy küldő tervező mfrID-je van, másban nem !!!!!!!!!                        
            this.m_lMfrID = mfrID;
            // The input is padded with 25 semicolons before splitting, so indices up to 24 always
            // exist. For "970;5;Pipe" the split yields 28 items, and fields 4 to 24 become empty
            // strings that replace defaults such as "0". Field 0, the tag, is skipped. Field 1
            // must parse as an Int32, so an empty or non-numeric value throws FormatException
            // after m_lMfrID has already changed. Both assignments write backing fields, so the
            // child lists are not updated.
            this.m_Idx_970 = int.Parse(aText[1]);
            this.Description = aText[2];
            this.NrSymbol = aText[3];
            this.IDSpaceForm = aText[4];
            this.PosX = (aText[5]); this.PosY = (aText[6]); this.PosZ = (aText[7]);
            this.X1 = (aText[8]); this.Y1 = (aText[9]); this.Z1 = (aText[10]);
            this.X2 = (aText[11]); this.Y2 = (aText[12]); this.Z2 = (aText[13]);
            this.Param1 = (aText[14]); this.Param2 = (aText[15]); this.Param3 = (aText[16]); this.Param4 = (aText[17]);
            this.Param5 = (aText[18]); this.Param6 = (aText[19]); this.Param7 = (aText[20]); this.Param8 = (aText[21]);
            this.Param9 = (aText[22]); this.Param10 = (aText[23]);
            this.IdxRef960 = aText[24];
            // Ready becomes true only here; a new instance or a Clone reports false until
            // ReadASCII runs on it.
            this.m_bReady = true;
        }

        ///// Mini pszichée adatállomány rekord egy sorát adja
        ///// - Nagyban megegyezik a PREMISE/COMBISTEEL/...-el
        public string WriteASCII()
        {
            // Builds the same 25-field layout that ReadASCII reads, with field 0 fixed to the
            // record tag, so reading the line back restores every field that ReadASCII sets.
            string sText = string.Empty;
            string[] aText = new string[C_ITEMS_COUNT];
            aText[0] = C_IDX;
            // Idx_010, MfrID, the angles and the child lists are not part of the line.
            aText[1] = this.m_Idx_970.ToString();
            aText[2] = Description;
            aText[3] = NrSymbol;
            aText[4] = IDSpaceForm;
            aText[5] = PosX;
            aText[6] = PosY;
            aText[7] = PosZ;
            aText[8] = X1;
            aText[9] = Y1;
            aText[10] = Z1;
            aText[11] = X2;
            aText[12] = Y2;
            aText[13] = Z2;
            aText[14] = Param1;
            aText[15] = Param2;
            aText[16] = Param3;
            aText[17] = Param4;
            aText[18] = Param5;
            aText[19] = Param6;
            aText[20] = Param7;
            aText[21] = Param8;
            aText[22] = Param9;
            aText[23] = Param10;
            aText[24] = IdxRef960;
            for (int i = 0; i < C_ITEMS_COUNT; i++)
            {
                // Each field gets a trailing separator, so the loop ends with one extra ';'. A
                // null field adds nothing between its separators.
                sText += aText[i] + ";";
            }
            // Example: 25 fields give 25 separators before the cut and 24 after it.
            return Utils.CutDividers(sText, ";", false); //utolsó elválsztó jel elhagyása
        }


        #region RiGiHelper
        //Listaelem neve pozíció alapján
        public string GetMember(int iPos)
        {
            // Positions are 1-based and one higher than the WriteASCII array index, so position n
            // returns field n-1; for example, position 15 returns Param1, which is field 14.
            // Positions outside 1 to 25 match no case and return an empty string.
            string mbrName = string.Empty;
            switch (iPos)
            {
                case 1: mbrName = (C_IDX); break;
                // Reads through the Idx_970 property, whose getter returns the same m_Idx_970 that
                // field 1 holds.
                case 2: mbrName = (this.Idx_970.ToString()); break;
                case 3: mbrName = (this.Description); break;
                case 4: mbrName = (this.NrSymbol); break;
                case 5: mbrName = (this.IDSpaceForm); break;
                case 6: mbrName = (this.PosX); break;
                case 7: mbrName = (this.PosY); break;
                case 8: mbrName = (this.PosZ); break;
                case 9: mbrName = (this.X1); break;
                case 10: mbrName = (this.Y1); break;
                case 11: mbrName = (this.Z1); break;
                case 12: mbrName = (this.X2); break;
                case 13: mbrName = (this.Y2); break;
                case 14: mbrName = (this.Z2); break;
                case 15: mbrName = (this.Param1); break;
                case 16: mbrName = (this.Param2); break;
                case 17: mbrName = (this.Param3); break;
                case 18: mbrName = (this.Param4); break;
                case 19: mbrName = (this.Param5); break;
                case 20: mbrName = (this.Param6); break;
                case 21: mbrName = (this.Param7); break;
                case 22: mbrName = (this.Param8); break;
                case 23: mbrName = (this.Param9); break;
                case 24: mbrName = (this.Param10); break;
                case 25: mbrName = this.IdxRef960; break;
            }
            return mbrName;
        }

        // Adattag módosítás 
        public void SetMember(int iPos, object vValue)
        {
            // Uses the same positions as GetMember, but position 1 (the tag) and positions outside
            // 2 to 25 are ignored without error. The string positions call vValue.ToString(), so a
            // null vValue throws NullReferenceException.
            switch (iPos)
            {
                // Convert.ToInt32 accepts numbers and numeric strings, turns null into 0 and
                // throws FormatException on text such as "abc". It writes the backing field, so
                // unlike the Idx_970 setter it leaves the child lists with their old index.
                case 2: this.m_Idx_970 = Convert.ToInt32(vValue); break;
                case 3: this.Description = (vValue.ToString()); break;
                case 4: this.NrSymbol = (vValue.ToString()); break;
                case 5: this.IDSpaceForm = (vValue.ToString()); break;
                case 6: this.PosX = (vValue.ToString()); break;
                case 7: PosY = (vValue.ToString()); break;
                case 8: PosZ = (vValue.ToString()); break;
                case 9: X1 = (vValue.ToString()); break;
                case 10: Y1 = (vValue.ToString()); break;
                case 11: Z1 = (vValue.ToString()); break;
                case 12: X2 = (vValue.ToString()); break;
                case 13: Y2 = (vValue.ToString()); break;
                case 14: Z2 = (vValue.ToString()); break;
                case 15: Param1 = (vValue.ToString()); break;
                case 16: Param2 = (vValue.ToString()); break;
                case 17: Param3 = (vValue.ToString()); break;
                case 18: Param4 = (vValue.ToString()); break;
                case 19: Param5 = (vValue.ToString()); break;
                case 20: Param6 = (vValue.ToString()); break;
                case 21: Param7 = (vValue.ToString()); break;
                case 22: Param8 = (vValue.ToString()); break;
                case 23: Param9 = (vValue.ToString()); break;
                case 24: Param10 = (vValue.ToString()); break;
                case 25: IdxRef960 = (vValue.ToString()); break;
            }
        }
        #endregion

        /// <summary>
        /// Passes the prefix, the engineer ID, the 010 index and this record's index to
        /// Utils.MakeKey, with zeros in the five deeper slots; CVD97001.NodeKey fills the next slot
        /// with its own index.
        /// </summary>
        public string NodeKey(string sPrefix = "", Int32 mfrID = 0)
        {
            // A zero or negative mfrID, including the default 0, falls back to the stored value,
            // so NodeKey() with no arguments uses m_lMfrID, which is 1 unless changed.
            if (mfrID <= 0) mfrID = this.m_lMfrID;
            return Utils.MakeKey(sPrefix, mfrID, this.m_Idx_010, this.m_Idx_970, 0, 0, 0, 0, 0);
        }

        #region Másolat készítése (objektumok - import-export dokumentáció)
        /// <summary>
        /// Copies the record into a new instance. Dirty, Line, Tag, Action and the ready flag are
        /// not copied, so the copy has Dirty true and Ready false.
        /// </summary>
        public CVD970 Clone(bool bDeep = true)
        {
            CVD970 toReturn = new CVD970();

            // MfrID, Idx_010 and Idx_970 go through their setters while the copy's lists are still
            // empty, so those loops reach no children; each cloned child brings its own values
            // from its Clone.
            toReturn.MfrID = m_lMfrID; toReturn.Idx_010 = this.Idx_010; toReturn.Idx_970 = this.Idx_970; toReturn.Description = this.Description;
            toReturn.NrSymbol = this.NrSymbol; toReturn.IDSpaceForm = this.IDSpaceForm;
            toReturn.PosX = this.PosX; toReturn.PosY = this.PosY; toReturn.PosZ = this.PosZ;
            toReturn.X1 = this.X1; toReturn.Y1 = this.Y1; toReturn.Z1 = this.Z1;
            toReturn.X2 = this.X2; toReturn.Y2 = this.Y2; toReturn.Z2 = this.Z2;
            toReturn.Param1 = this.Param1; toReturn.Param2 = this.Param2; toReturn.Param3 = this.Param3; toReturn.Param4 = this.Param4; toReturn.Param5 = this.Param5;
            toReturn.Param6 = this.Param6; toReturn.Param7 = this.Param7; toReturn.Param8 = this.Param8; toReturn.Param9 = this.Param9; toReturn.Param10 = this.Param10;
            toReturn.IdxRef960 = this.IdxRef960;

            toReturn.AngleX = this.AngleX; toReturn.AngleY = this.AngleY; toReturn.AngleZ = this.AngleZ;



            //Listák klónozása
            if (bDeep)
            {
                // Runs only when bDeep is true. Otherwise the copy keeps its own empty lists and
                // does not share this record's lists.
                foreach (var o in this.IDXs970_01) //Lista feltöltése
                {
                    CVD97001 item = o.Clone(); //Új példány
                    toReturn.IDXs970_01.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_02) //Lista feltöltése
                {
                    // o has the static type CVD97002, so this calls that class's hiding Clone,
                    // with its default bDeep of true.
                    CVD97002 item = o.Clone(); //Új példány
                    toReturn.IDXs970_02.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_03) //Lista feltöltése
                {
                    CVD97003 item = o.Clone(); //Új példány
                    toReturn.IDXs970_03.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_04) //Lista feltöltése
                {
                    CVD97004 item = o.Clone(); //Új példány
                    toReturn.IDXs970_04.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_05) //Lista feltöltése
                {
                    CVD97005 item = o.Clone(); //Új példány
                    toReturn.IDXs970_05.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_06) //Lista feltöltése
                {
                    CVD97006 item = o.Clone(); //Új példány
                    toReturn.IDXs970_06.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_11) //Lista feltöltése
                {
                    CVD97011 item = o.Clone(); //Új példány
                    toReturn.IDXs970_11.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_12) //Lista feltöltése
                {
                    CVD97012 item = o.Clone(); //Új példány
                    toReturn.IDXs970_12.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_13) //Lista feltöltése
                {
                    CVD97013 item = o.Clone(); //Új példány
                    toReturn.IDXs970_13.Add(item);
                }
                //................................................
                foreach (var o in this.IDXs970_14) //Lista feltöltése
                {
                    CVD97014 item = o.Clone(); //Új példány
                    toReturn.IDXs970_14.Add(item);
                }
            }
            return toReturn;
        }
        #endregion
        ///
        #region Eltérő forrású tagok Get/Set-jei -------------------------------------------------------------------------
        [Browsable(true),]
        public string IDX { get { return CVD970.C_IDX; } }
        //..............................................................
        [Browsable(true)]
        public bool Ready { get { return m_bReady; } }
        //.........................................
        [Browsable(true),]
        public string ParentID { get { return CVD970.C_PARENT_ID; } }
        //..............................................................
        [Browsable(true)]
        public string ChildrenIDs { get { return CVD970.C_CHILDREN_IDS; } }
        //..............................................................
        [Browsable(true)]
        public int Index { get { return this.m_Idx_970; } }
        //..............................................................
        [Browsable(true)]
        public Int32 MfrID
        {
            // The getter returns the stored value. The setter stores the value and then writes it
            // into every child in all ten lists.
            get { return this.m_lMfrID; }
            set //(set)
            {
                this.m_lMfrID = value; //!
                // Only children already in the lists are updated; a child added afterwards keeps
                // its own MfrID.
                foreach (var item in this.IDXs970_01)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_02)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_03)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_04)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_05)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_06)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_11)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_12)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_13)
                {
                    item.MfrID = value;
                }
                //..........................
                foreach (var item in this.IDXs970_14)
                {
                    item.MfrID = value;
                }
            }
        }
        //..............................................................
        [Browsable(true)]
        //! Törlő művelethez szinkronizálás érdekében _került be ez a kód              
        public int Idx_010
        {
            // The setter stores the 010 index and copies it into every current child, so the
            // NodeID, ParentNodeID and NodeKey of each CVD97001 child name the same 010 record.
            get { return m_Idx_010; }
            set //(set)
            {
                this.m_Idx_010 = value; //!
                foreach (var item in this.IDXs970_01)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_02)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_03)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_04)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_05)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_06)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_11)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_12)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_13)
                {
                    item.Idx_010 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_14)
                {
                    item.Idx_010 = value;
                }
            }
        }
        // --------
        //..............................................................
        [Browsable(true)]
        public Int32 Idx_970
        {
            get { return this.m_Idx_970; } //--->! GetMember-ben HASZNÁLT !
            set //(set)
            {
                // Changes this record's index and copies it into every current child. Clone uses
                // this setter, while ReadASCII and SetMember write m_Idx_970 directly.
                this.m_Idx_970 = value; //!
                foreach (var item in this.IDXs970_01)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_02)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_03)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_04)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_05)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_06)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_11)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_12)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_13)
                {
                    item.Idx_970 = value;
                }
                //..........................
                foreach (var item in this.IDXs970_14)
                {
                    item.Idx_970 = value;
                }
            }
        }
        //..............................................................
        [Browsable(true)]
        public string NodeID { get { return string.Format("010;{0}|{1};{2}", m_Idx_010.ToString(), CVD970.C_IDX, this.m_Idx_970.ToString()); } }
        //..............................................................
        [Browsable(true)]
        public string ParentNodeID { get { return string.Format("010;{0}", this.Idx_010.ToString()); } }
        //..............................................................
        [Browsable(true)]
        public int Level { get { return 1; } }
        //..............................................................
        [Browsable(true)]
        public int ItemsCount { get { return C_ITEMS_COUNT; } }
        #endregion Eltérő forrású tagok Get/Set-jei --------------------------------------------------------------------------
        ///

    }
}
