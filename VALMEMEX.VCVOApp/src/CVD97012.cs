using System;

namespace VALMEMEX.VCVOApp
{
    // Die nachfolgenden Parameter werden aktuell noch auf der VCV erfasst, 
    // so dass eine Ausgabe der Werte noch nicht notwendig ist.
    public class CVD97012 : CVD9700X
    {
        /// <summary>
        /// Without a child type no changes reach 970.41 children, and clones never copy any.
        /// </summary>
        public CVD97012()
        {
            IDX = "970.12";
            ChildrenIDs = string.Empty;
        }
        #region Properties
        [System.ComponentModel.Browsable(true)]
        public int Idx_970_12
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
        new public CVD97012 Clone(bool bDeep = true)
        {
            return (CVD97012)base.Clone(bDeep);
        }
    }
}
