using System;
using System.Windows.Forms;

namespace VALMEMEX.VCVOApp
{
    // Die nachfolgenden Parameter werden aktuell noch auf der VCV erfasst, 
    // so dass eine Ausgabe der Werte noch nicht notwendig ist.
    public class CVD97005 : CVD9700X
    {
        /// <summary>
        /// The type text and child type are set here because the base class starts with both empty;
        /// with the child type set, index and parent changes are passed on to the 970.41 children.
        /// </summary>
        public CVD97005()
        {
            IDX = "970.05";
            ChildrenIDs = "970.41";
        }
        #region Properties
        [System.ComponentModel.Browsable(true)]
        public int Idx_970_05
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
        /// Casting is valid because the base clone builds the object from GetType, so it is always
        /// this type.
        /// </summary>
        new public CVD97005 Clone(bool bDeep = true)
        {
            return (CVD97005)base.Clone(bDeep);
        }
    }
}
