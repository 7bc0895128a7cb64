using System;

namespace VALMEMEX.VCVOApp
{
    // Die nachfolgenden Parameter werden aktuell noch auf der VCV erfasst, 
    // so dass eine Ausgabe der Werte noch nicht notwendig ist.
    public class CVD97011 : CVD9700X
    {
        /// <summary>
        /// No child type is set, so index and parent changes stay on this record and deep clones
        /// copy no children.
        /// </summary>
        public CVD97011()
        {
            IDX = "970.11";
            ChildrenIDs = string.Empty;
        }
        #region Properties
        [System.ComponentModel.Browsable(true)]
        public int Idx_970_11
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
        new public CVD97011 Clone(bool bDeep = true)
        {
            return (CVD97011)base.Clone(bDeep);
        }
    }
}
