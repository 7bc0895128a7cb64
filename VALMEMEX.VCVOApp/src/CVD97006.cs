using System;

namespace VALMEMEX.VCVOApp
{
    // Die nachfolgenden Parameter werden aktuell noch auf der VCV erfasst, 
    // so dass eine Ausgabe der Werte noch nicht notwendig ist.
    public class CVD97006 : CVD9700X
    {
        /// <summary>
        /// Sets this record's type and gives it 970.41 children, so index and parent changes are
        /// passed down to them.
        /// </summary>
        public CVD97006()
        {
            IDX = "970.06";
            ChildrenIDs = "970.41";
        }
        #region Properties
        [System.ComponentModel.Browsable(true)]
        public int Idx_970_06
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
        /// <summary>
        /// The base clone creates an instance of the runtime type, so this cast holds.
        /// </summary>
        new public CVD97006 Clone(bool bDeep = true)
        {
            return (CVD97006)base.Clone(bDeep);
        }
    }
}
