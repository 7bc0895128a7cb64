/*
 * Base record for the 970.0X types. The derived classes only set the type text and the child type
 * in their constructors. This class holds 25 positions of module, position, direction-vector and
 * parameter text, plus a trailing limiter list. ReadASCII and WriteASCII move the record to and
 * from a semicolon-separated line, and GetMember and SetMember reach the same data by 1-based
 * position. The limiters are kept twice, as LimitList text and as Limiters integers, and the
 * methods here that change one rebuild the other. When ChildrenIDs is not empty, the Index, MfrID,
 * Idx_010 and Idx_970 setters push their value into every CVD97041 already in IDXs970_41.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALMEMEX.VCVOApp
{
    // Die nachfolgenden Parameter werden aktuell noch auf der VCV erfasst, 
    // so dass eine Ausgabe der Werte noch nicht notwendig ist.
    public class CVD9700X
    {
        /// <summary>
        /// Parent type text shared by every 970.0X record; unlike C_IDX, it is a constant.
        /// </summary>
        private const string C_PARENT_ID = "970";                   // VCVIdx des Vaternodes
        private bool m_bReady = false;                                                                              // True wenn objekt aus ASCII-String geladen ist

        private int m_lMfrID = 1;                                                                                   // ID des aktuellen Massenfertigungsparameter
        /// <summary>
        /// Empty until a derived constructor, ReadASCII field 0, SetMember position 1 or IDX sets
        /// it. It is written back as field 0 and forms the third segment of NodeID.
        /// </summary>
        private string C_IDX = string.Empty;                        // Typ bzw. Name des aktuellen Datensatzes. Ruft beim Setzen des Wertes aus der VCV-Tabelle die Merkmale.
        /// <summary>
        /// Gates both the setter propagation to IDXs970_41 and the deep copy in Clone. While it is
        /// empty, children in the list receive no index or MfrID changes.
        /// </summary>
        private string C_CHILDREN_IDS = string.Empty;               // VCVIdx des Kindnodes
        /// <summary>
        /// ReadASCII writes this field directly, bypassing the Index setter, so reading a line does
        /// not update ParentIdx on existing children.
        /// </summary>
        private int m_Idx_9700X;                                                                                    // Index des Datenteils
        private int m_Idx_010;                                                                                      // Index des VCV-Datenteils
        private int m_Idx_970;                                                                                      // Index des vorherigen Datenteils
        public int ParentIdx;											// Index des Datenteils [970.41]

        public bool Dirty = true;                                     // der Wert muss neu aus dem StringArray gelesen werden

        public string ModuleID = string.Empty;
        public string ModuleType = string.Empty;
        public string PosX = "0";
        public string PosY = "0";
        public string PosZ = "0";
        public string X1 = "1";
        public string Y1 = "0";
        public string Z1 = "0";
        public string X2 = "0";
        public string Y2 = "1";
        public string Z2 = "0";
        public string Param1 = "0";
        public string Param2 = "0";
        public string Param3 = "0";
        public string Param4 = "0";
        public string Param5 = "0";
        public string Param6 = "0";
        public string Param7 = "0";
        public string Param8 = "0";
        public string Param9 = "0";
        public string Param10 = "0";   
        public string MatRefNr = string.Empty;                                                                      // text
        /// <summary>
        /// Holds the text as read or as given to SetMember position 25. After single-element
        /// changes it is rebuilt with a semicolon after every value, e.g. "3;8;".
        /// </summary>
        public string LimitList = string.Empty;                                                                     // liste der Limiter-IDX; getrennt durch Semikolon

        public int Line = 0;                          // Beginn Datenblock für Node
        public float AngleX = 0;                       // Rotationswinkel der Textur auf der Botttom-Ebene
        public float AngleY = 0;                       // Rotationswinkel der Textur auf der Bottom-Ebene
        public float AngleZ = 0;                       // Rotationswinkel der Textur auf der Bottom-Ebene

        /// <summary>
        /// Integer form of LimitList. In single-element mode, position 25 is Limiters[0], position
        /// 26 is Limiters[1], and so on.
        /// </summary>
        public List<int> Limiters = new List<int>();									// Liste der mit dem Limiter verbundenen Merkmale

        /// <summary>
        /// Children receive index and MfrID changes only through the setters below, and only while
        /// ChildrenIDs is not empty; children added afterwards keep their own values until the next
        /// setter call.
        /// </summary>
        public List<CVD97041> IDXs970_41 = new List<CVD97041>();                        // Sobekte im Child-Pfad

        public object Tag = new object();
        public object Action = new object();

        public void ReadASCII(string sText, int mfrID = 1)
        {
            // Padding with 25 semicolons gives at least 26 items, so fields 0 to 23 always exist
            // and the limiter loop always meets an empty padding item to stop on.
            string[] cItems = (sText + new string(';', 25)).Split(';');

            // Assigning the backing field instead of MfrID leaves the MfrID of children in
            // IDXs970_41 unchanged.
            m_lMfrID = mfrID;                                           // ID des Massenparameters
            // Unlike CVD97004, the type text is taken from field 0 of the line, so a derived
            // record can end up with a different IDX from the one its constructor set.
            C_IDX = cItems[0];                                          // Typ des Validierung
            // An empty or non-numeric index field makes int.Parse throw here. By then the type
            // text and MfrID have changed, and the remaining fields have not been read.
            m_Idx_9700X = int.Parse(cItems[1]);                         // Index des Datenteils [970.0X]        
            ModuleID = cItems[2];                                       // als VCVInfo        
            ModuleType = cItems[3];
            PosX = cItems[4];
            PosY = cItems[5];
            PosZ = cItems[6];
            X1 = cItems[7];
            Y1 = cItems[8];
            Z1 = cItems[9];
            X2 = cItems[10];
            Y2 = cItems[11];
            Z2 = cItems[12];
            Param1 = cItems[13];
            Param2 = cItems[14];
            Param3 = cItems[15];
            Param4 = cItems[16];
            Param5 = cItems[17];
            Param6 = cItems[18];
            Param7 = cItems[19];
            Param8 = cItems[20];
            Param9 = cItems[21];
            Param10 = cItems[22];
            MatRefNr = cItems[23];
            // Die Limit-Liste ist quasi Übergabeparameter, der in Collection in eine List<int< umgewandelt wird.
            // Diese kann über die Funktionen des .Net-Frameworks abgearbeitet/gelesen werden.
            // A line read again replaces the limiters of the one before.
            LimitList = string.Empty;
            Limiters = new List<int>();
            // Every field from 24 on is one limiter, up to the first empty or whitespace-only
            // field. Example: a line ending "MAT;3;8" gives LimitList "3;8" and Limiters 3 and 8.
            // A line ending "MAT;3;;8" stops at the empty field and keeps only 3.
            for (int i = 24; i < cItems.Length; i++)
            {
                if (string.IsNullOrEmpty(cItems[i].Trim())) break;
                LimitList = LimitList + (string.IsNullOrEmpty(LimitList) ? string.Empty : ";") + cItems[i];
                // int.Parse accepts surrounding spaces, so a field " 3" is kept as " 3" in
                // LimitList but stored as 3 in Limiters.
                Limiters.Add(int.Parse(cItems[i]));
            }
            m_bReady = true;
        }
        public string WriteASCII()
        {
            string sText = string.Empty;                                                                            // Rückgabewert
            // 25 slots in the order ReadASCII reads them. Slot 24 holds the whole LimitList, whose
            // own semicolons spread the limiters over the following fields of the line.
            string[] parameters = new string[25];                                                                   // einzelne Elemente des Datenteils

            parameters[0] = C_IDX;                                      // 970.0X
            parameters[1] = m_Idx_9700X.ToString();                     // Index des Datenteils [970.0X]        
            parameters[2] = ModuleID;                                   // als VCVInfo        
            parameters[3] = ModuleType;
            parameters[4] = PosX;
            parameters[5] = PosY;
            parameters[6] = PosZ;
            parameters[7] = X1;
            parameters[8] = Y1;
            parameters[9] = Z1;
            parameters[10] = X2;
            parameters[11] = Y2;
            parameters[12] = Z2;
            parameters[13] = Param1;
            parameters[14] = Param2;
            parameters[15] = Param3;
            parameters[16] = Param4;
            parameters[17] = Param5;
            parameters[18] = Param6;
            parameters[19] = Param7;
            parameters[20] = Param8;
            parameters[21] = Param9;
            parameters[22] = Param10;
            parameters[23] = MatRefNr;
            parameters[24] = LimitList;
            // Example: LimitList "3;8" ends the text in "MAT;3;8;", while a LimitList "3;8;"
            // rebuilt by SetMember gives "MAT;3;8;;". An empty LimitList gives "MAT;;". The result
            // then goes through CutDividers.
            for (int i = 0; i < 25; i++)
            {
                sText = sText + parameters[i] + ";";
            }
            return Utils.CutDividers(sText, ";", false);
        }
        /// <summary>
        /// Positions 1 to 24 map to line fields 0 to 23. Any other position, including 0 and
        /// negatives, falls to the limiter branch, which with bAsList returns the whole LimitList
        /// text.
        /// </summary>
        public string GetMember(int iPos, bool bAsList = true)
        {
            string sValue = string.Empty;                               // Rückgabewert

            switch (iPos)
            {
                case 1:
                    sValue = C_IDX;
                    break;
                case 2:
                    sValue = Index.ToString();
                    break;
                case 3:
                    sValue = ModuleID;
                    break;
                case 4:
                    sValue = ModuleType;
                    break;
                case 5:
                    sValue = PosX;
                    break;
                case 6:
                    sValue = PosY;
                    break;
                case 7:
                    sValue = PosZ;
                    break;
                case 8:
                    sValue = X1;
                    break;
                case 9:
                    sValue = Y1;
                    break;
                case 10:
                    sValue = Z1;
                    break;
                case 11:
                    sValue = X2;
                    break;
                case 12:
                    sValue = Y2;
                    break;
                case 13:
                    sValue = Z2;
                    break;
                case 14:
                    sValue = Param1;
                    break;
                case 15:
                    sValue = Param2;
                    break;
                case 16:
                    sValue = Param3;
                    break;
                case 17:
                    sValue = Param4;
                    break;
                case 18:
                    sValue = Param5;
                    break;
                case 19:
                    sValue = Param6;
                    break;
                case 20:
                    sValue = Param7;
                    break;
                case 21:
                    sValue = Param8;
                    break;
                case 22:
                    sValue = Param9;
                    break;
                case 23:
                    sValue = Param10;
                    break;
                case 24:
                    sValue = MatRefNr;
                    break;
                default:
                    // Zugriff auf alle LimitList-Elemente
                    if (bAsList) 
                    { 
                        sValue = LimitList; 
                    }
                    else
                    {
                        string[] chunks = LimitList.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        // Position 25 is the first limiter and 26 the second. Example: LimitList
                        // "3;8;" splits into 3 and 8 with the empty entry dropped, so 26 gives "8"
                        // and 27 gives an empty string.
                        if ((chunks.Length > 0) && ((iPos-25) < chunks.Length)) sValue = chunks[iPos-25];
                    }
                    break;
            }
            return sValue;
        }
        /// <summary>
        /// Position 25 with bAsList replaces the whole list; without it, position 25 replaces the
        /// first limiter, or adds it when there is none, and each higher position replaces or
        /// appends one limiter.
        /// </summary>
        public void SetMember(int iPos, object vValue, bool bAsList = true)                                         // kann hier, da alles per GetAttribute gesteuert wird, immer auf TRUE gestellt werden
        {
            // Positions 1 to 24 mirror GetMember. Position 1 here changes the type text. Position
            // 2 goes through the Index setter, so children also get the new ParentIdx. Positions 3
            // to 24 store vValue.ToString().
            switch (iPos)
            {
                case 1:
                    C_IDX = vValue.ToString();
                    break;
                case 2:
                    Index = Convert.ToInt32(vValue);
                    break;
                case 3:
                    ModuleID = vValue.ToString();
                    break;
                case 4:
                    ModuleType = vValue.ToString();
                    break;
                case 5:
                    PosX = vValue.ToString();
                    break;
                case 6:
                    PosY = vValue.ToString();
                    break;
                case 7:
                    PosZ = vValue.ToString();
                    break;
                case 8:
                    X1 = vValue.ToString();
                    break;
                case 9:
                    Y1 = vValue.ToString();
                    break;
                case 10:
                    Z1 = vValue.ToString();
                    break;
                case 11:
                    X2 = vValue.ToString();
                    break;
                case 12:
                    Y2 = vValue.ToString();
                    break;
                case 13:
                    Z2 = vValue.ToString();
                    break;
                case 14:
                    Param1 = vValue.ToString();
                    break;
                case 15:
                    Param2 = vValue.ToString();
                    break;
                case 16:
                    Param3 = vValue.ToString();
                    break;
                case 17:
                    Param4 = vValue.ToString();
                    break;
                case 18:
                    Param5 = vValue.ToString();
                    break;
                case 19:
                    Param6 = vValue.ToString();
                    break;
                case 20:
                    Param7 = vValue.ToString();
                    break;
                case 21:
                    Param8 = vValue.ToString();
                    break;
                case 22:
                    Param9 = vValue.ToString();
                    break;
                case 23:
                    Param10 = vValue.ToString();
                    break;
                case 24:
                    MatRefNr = vValue.ToString();
                    break;
                case 25:
                    // Achtung: hier wird nicht der Inhalt des Datensatzes gesetzt, 
                    //          sondern die komplette Liste (die Elemente in den Zellen 25,28 und 31) 
                    //          --> semikolonseparierte Liste
                    //          --> von hier in der Liste mit den Einzelelementen aktualisieren
                    if (bAsList) 
                    {
                        // An empty value clears both LimitList and Limiters.
                        LimitList = vValue.ToString();
                        Limiters = new List<int>();
                        if (!string.IsNullOrEmpty(LimitList))
                        {
                            // Empty entries are dropped, so "3;;8;" gives Limiters 3 and 8, while
                            // LimitList keeps the text exactly as passed.
                            string[] chunks = LimitList.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < chunks.Length; i++ ) 
                            {
                                Limiters.Add(Convert.ToInt32(chunks[i]));
                            }
                        }
                    }
                    else  // Limiter als Einzelliste
                    {
                        // With no limiters yet, a single value at position 25 becomes the first.
                        if (Limiters.Count > 0)
                        {
                            // Removing and then inserting at 0 replaces the first limiter:
                            // Limiters 3 and 8 with value 5 become 5 and 8.
                            Limiters.RemoveAt(0);
                        }
                        Limiters.Insert(0, Convert.ToInt32(vValue));
                        // LimitList is rebuilt with a semicolon after each value, so 5 and 8 give
                        // "5;8;", unlike the text form read from a line.
                        LimitList = string.Empty;
                        for (int i = 0; i < Limiters.Count; i++)
                        {
                            LimitList = LimitList + Limiters[i] + ";";
                        }
                    }
                    break;
                default:
                    // Reached for positions 26 and above only when bAsList is false, since
                    // positions 1 to 25 have their own cases. With bAsList true these positions
                    // are ignored, as are 0 and negatives.
                    if ((iPos > 0) && (!bAsList))                                                                   // Limiter als Liste
                    {
                        // index is at least 1 here. It replaces an existing limiter, appends when
                        // it equals Count, and is ignored beyond that. Example with Limiters 3 and
                        // 8: position 26 (index 1) replaces 8, 27 (index 2) appends, and 28 (index
                        // 3) changes nothing, not even LimitList.
                        int index = iPos - 25;
                        if ((index <= Limiters.Count))                     // vorhandene Datenelemente
                        {
                            if (index == Limiters.Count)                    // letztes nächstes DAtenelement
                            {
                                Limiters.Add(Convert.ToInt32(vValue));
                            }
                            else
                            {
                                Limiters.RemoveAt(index);
                                Limiters.Insert(index, Convert.ToInt32(vValue));
                            }
                            // LimitList (mit Semikolon) verkneten
                            LimitList = string.Empty;
                            for (int i = 0; i < Limiters.Count; i++)
                            {
                                LimitList = LimitList + Limiters[i] + ";";
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Same fallback as CVD97004: a mfrID of zero or less uses the stored value. The record's
        /// own Index fills the fifth key part, the slot that a CVD97041 child fills with its
        /// ParentIdx.
        /// </summary>
        public string NodeKey(string sPrefix = "", int mfrID = 0)
        {
            if (mfrID <= 0) mfrID = m_lMfrID;
            return Utils.MakeKey(sPrefix, mfrID, Idx_010, Idx_970, Index, 0, 0, 0, 0);
        }
        public CVD9700X Clone(bool bDeep = true)
        {
            // Activator creates the runtime type, so a derived record gets its constructor's child
            // type; the type text is copied, as it may have been read from the line.
            CVD9700X clone = (CVD9700X)Activator.CreateInstance(GetType());
            clone.C_IDX = C_IDX;
            // These assignments run the propagating setters, but the new instance has no children
            // yet, so nothing is pushed down. The children deep-copied below keep their own copied
            // indices.
            clone.MfrID = m_lMfrID;                                       // ID Massenparameter. Zugehörigkeit zu Input,Ouput oder Default
            clone.Idx_010 = Idx_010;                                      // Zeiger auf Vaterobjekt
            clone.Idx_970 = Idx_970;                                      // Zeiger auf Vaterobjekt
            clone.Index = Index;                                          // eigene Index
            clone.ModuleID = ModuleID;
            clone.ModuleType = ModuleType;
            clone.PosX = PosX;
            clone.PosY = PosY;
            clone.PosZ = PosZ;
            clone.X1 = X1;
            clone.Y1 = Y1;
            clone.Z1 = Z1;
            clone.X2 = X2;
            clone.Y2 = Y2;
            clone.Z2 = Z2;
            clone.Param1 = Param1;
            clone.Param2 = Param2;
            clone.Param3 = Param3;
            clone.Param4 = Param4;
            clone.Param5 = Param5;
            clone.Param6 = Param6;
            clone.Param7 = Param7;
            clone.Param8 = Param8;
            clone.Param9 = Param9;
            clone.Param10 = Param10;
            clone.MatRefNr = MatRefNr;
            clone.LimitList = LimitList;
            // Sammelposition Limiter (existiert nur einmal)
            if (!string.IsNullOrEmpty(LimitList))
            {
                // Limiters are rebuilt from LimitList rather than copied from the list, and
                // whitespace-only entries are skipped, so "5;8;" gives 5 and 8 in the copy. With
                // an empty LimitList the copy has no limiters.
                string[] chunks = LimitList.Split(new string[] { ";" }, StringSplitOptions.None);
                for (int i = 0; i < chunks.Length; i++)
                {
                    if (!string.IsNullOrEmpty(chunks[i].Trim()))
                    {
                        clone.Limiters.Add(int.Parse(chunks[i]));
                    }
                }

            }
            clone.AngleX = AngleX;
            clone.AngleY = AngleY;
            clone.AngleZ = AngleZ;
            // The test uses this record's ChildrenIDs; with bDeep false or no child type, the copy
            // starts with an empty IDXs970_41. Ready, Dirty, Line, ParentIdx, Tag and Action are
            // not copied.
            if (bDeep && !string.IsNullOrEmpty(C_CHILDREN_IDS))
            {
                foreach (CVD97041 iDX970_41 in IDXs970_41)
                {
                    CVD97041 clone970_41 = iDX970_41.Clone();
                    clone.IDXs970_41.Add(clone970_41);
                }
            }
            return clone;
        }

        #region Properties
        [System.ComponentModel.Browsable(true)]
        public string IDX
        {
            get
            {
                return C_IDX;
            }
            // Changes only the type text; it does not touch the children or the stored index.
            set
            {
                C_IDX = value;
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
            // Setting this to empty stops setter propagation and deep cloning for the children
            // already in IDXs970_41.
            set 
            {
                C_CHILDREN_IDS = value;
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public int Index           
        {
            get
            {
                return m_Idx_9700X;
            }
            set
            {
                // Example: setting Index to 7 on a 970.05 record gives every child ParentIdx 7,
                // which the children's NodeKey and NodeID then use.
                m_Idx_9700X = value;
                // Setzen auf allen Untereinträgen
                if (!string.IsNullOrEmpty(C_CHILDREN_IDS))
                {
                    foreach (CVD97041 c in IDXs970_41)
                    {
                        c.ParentIdx = value;
                    }
                }
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public int MfrID
        {
            set
            {
                m_lMfrID = value;
                // Setzen auf allen Untereinträgen
                if (!string.IsNullOrEmpty(C_CHILDREN_IDS))
                {
                    // MfrID reaches the children the same way, and they use it as their NodeKey
                    // fallback.
                    foreach(CVD97041 c in IDXs970_41)
                    {
                        c.MfrID = value;
                    }
                }
            }
            get
            {
                return m_lMfrID;
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public int Idx_010
        {
            set           
            {
                m_Idx_010 = value;
                // Setzen auf allen Untereinträgen
                if (!string.IsNullOrEmpty(C_CHILDREN_IDS))
                {
                    // Keeps each child's Idx_010 equal to this record's; NodeID and NodeKey on
                    // both levels read it.
                    foreach (CVD97041 c in IDXs970_41)
                    {
                        c.Idx_010 = value;
                    }
                }
            }
            get
            {
                return m_Idx_010;
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public int Idx_970
        {
            set           
            {
                m_Idx_970 = value;
                // Setzen auf allen Untereinträgen
                if (!string.IsNullOrEmpty(C_CHILDREN_IDS))
                {
                    foreach (CVD97041 c in IDXs970_41)
                    {
                        c.Idx_970 = value;
                    }
                }
            }
            get
            {
                return m_Idx_970;
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public string NodeID
        {
            get
            {
                // Example: Idx_010 1, Idx_970 2, type "970.05" and Index 7 give
                // "010;1|970;2|970.05;7". An empty IDX leaves ";7" as the last segment.
                return string.Format("010;{0}|970;{1}|{2};{3}", Idx_010.ToString(), Idx_970.ToString(), C_IDX, Index.ToString());
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public string ParentNodeID
        {
            get
            {
                return string.Format("010;{0}|970;{1}", Idx_010.ToString(),Idx_970.ToString());
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public int Level
        {
            get
            {
                // Fixed at 2 for every derived type; CVD97041 children report 3.
                return 2;
            }
        }
        [System.ComponentModel.Browsable(true)] 
        public int ItemsCount
        {
            get
            {
                // Counts the fixed positions 1 to 25. Limiters past the first are reached at
                // positions beyond this count when bAsList is false.
                return 25;
            }
        }
        #endregion
    }
}
