/*
 * Declares the 970.02 record type on top of CVD9700X: the constructor sets its tag and child tag,
 * Idx_970_02 exposes Index, and Clone is narrowed to return CVD97002.
 */
using System;
using System.ComponentModel;

///
namespace VALMEMEX.VCVOApp
{
    [Serializable()]
    // 970.02
    public class CVD97002 : CVD9700X
    {
        public CVD97002()
        {
            this.IDX = "970.02";
            this.ChildrenIDs = "970.41"; //! 970.41 4P... Nem idetartozó, de több helyen külön konstanssal nincs megjelölve!!                      
        }

        ///
        #region Eltérő forrású tagok Get/Set-jei -------------------------------------------------------------------------
        [Browsable(true)]
        public Int32 Idx_970_02 { get { return this.Index; } set { this.Index = value; } }
        #endregion Eltérő forrású tagok Get/Set-jei --------------------------------------------------------------------------
        ///
        #region Másolat készítése (objektumok - import-export dokumentáció)
        public new CVD97002 Clone(bool bDeep = true)
        {
            // The cast throws InvalidCastException if the base Clone returns anything other than a
            // CVD97002 instance.
            return (CVD97002)base.Clone(bDeep);
        }
        #endregion

    }
}
