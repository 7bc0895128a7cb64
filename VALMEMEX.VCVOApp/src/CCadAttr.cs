namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// Plain holder for one block attribute's display modes, text style and tag/prompt/value; it
    /// has no behaviour of its own.
    /// </summary>
    public class CCADAttr
    {
        private const string C_MODULE = "CCADAttr";

        /// <summary>
        /// Invisible
        /// </summary>
        public bool ModeInvisible = false;
        /// <summary>
        /// Constant
        /// </summary>
        public bool ModeConstant = false;
        /// <summary>
        /// Verified
        /// </summary>
        public bool ModeVerify = false;
        /// <summary>
        /// Value presetted
        /// </summary>
        public bool ModePreset = false;
        /// <summary>
        /// Text size
        /// </summary>
        public float TextSize = 0;
        /// <summary>
        /// Text color
        /// </summary>
        public int TextColor = 0;
        /// <summary>
        /// Text order number
        /// </summary>
        public int OrderNr = 0;
        public int PartNr = 0;
        /// <summary>
        /// Use flag
        /// </summary>
        public bool TextUse = false;

        /// <summary>
        /// Tag, prompt and value start empty rather than null, so callers can concatenate or
        /// compare them without null checks.
        /// </summary>
        public string AttrTag = string.Empty;
        public string AttrPrompt = string.Empty;
        public string AttrValue = string.Empty;
        /// <summary>
        /// Stays false until a caller marks the attribute as filled; nothing in this class sets it.
        /// </summary>
        public bool Initialized = false;
    }

}
