/*
 * Declares the 970.03 record type on top of CVD9700X, with tag "970.03", child tag "970.41", an
 * Idx_970_03 alias for Index and a Clone typed as CVD97003.
 */
using System;
using System.ComponentModel;
///
namespace VALMEMEX.VCVOApp
{
    [Serializable()]
    // 970.03
    public class CVD97003 : CVD9700X
    {
        public CVD97003()
        {
            this.IDX = "970.03";
            this.ChildrenIDs = "970.41";
        }

        ///
        #region Eltérő forrású tagok Get/Set-jei -------------------------------------------------------------------------
        [Browsable(true)]
        public Int32 Idx_970_03 { get { return this.Index; } set { this.Index = value; } }
        #endregion Eltérő forrású tagok Get/Set-jei --------------------------------------------------------------------------
        ///
        #region Másolat készítése (objektumok - import-export dokumentáció)
        public new CVD97003 Clone(bool bDeep = true)
        {
            // Succeeds only when the base Clone returns a CVD97003 instance; otherwise the cast
            // throws.
            return (CVD97003)base.Clone(bDeep);
        }
        #endregion

    }
}
