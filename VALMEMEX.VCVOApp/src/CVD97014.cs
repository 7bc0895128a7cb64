using System;

namespace VALMEMEX.VCVOApp
{
    // Die nachfolgenden Parameter werden aktuell noch auf der VCV erfasst, 
    // so dass eine Ausgabe der Werte noch nicht notwendig ist.
    public class CVD97014 : CVD9700X
    {
        /// <summary>
        /// No child type, so parent and index changes are not passed on and clones never copy
        /// children.
        /// </summary>
        public CVD97014()
        {
            IDX = "970.14";
            ChildrenIDs = string.Empty;
        }
        #region Properties
        [System.ComponentModel.Browsable(true)]
        public int Idx_970_14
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
        new public CVD97014 Clone(bool bDeep = true)
        {
            return (CVD97014)base.Clone(bDeep);
        }
    }
}
