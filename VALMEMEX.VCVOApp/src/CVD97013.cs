using System;

namespace VALMEMEX.VCVOApp
{
    // Die nachfolgenden Parameter werden aktuell noch auf der VCV erfasst, 
    // so dass eine Ausgabe der Werte noch nicht notwendig ist.
    public class CVD97013 : CVD9700X
    {
        /// <summary>
        /// The empty child type keeps index and parent changes on this record alone, and clones
        /// never copy children.
        /// </summary>
        public CVD97013()
        {
            IDX = "970.13";
            ChildrenIDs = string.Empty;
        }
        #region Properties
        [System.ComponentModel.Browsable(true)]
        public int Idx_970_13
        {
            get
            {
                return Index;
            }
            set
            {
                Index = value;
            }
        }
        #endregion
        new public CVD97013 Clone(bool bDeep = true)
        {
            return (CVD97013)base.Clone(bDeep);
        }
    }
}
