using System;

namespace OutsideIn
{
    /// <summary>
    /// A class used to specify or retrieve font information.
    /// When used for exporting, the actual font used in the export
    /// may vary based on font availability in the export system.
    /// </summary>
    public class FontInfo
    {
        /// <summary>
        /// An enum used to specify font attributes.
        /// </summary>
        [Flags]
        internal enum FontAttributeValues
        {
            /// <summary>
            /// Normal font (this value is 0).
            /// </summary>
            Normal = 0,
            /// <summary>
            /// Underline font.
            /// </summary>
            Underline = 1,
            /// <summary>
            /// Italic font.
            /// </summary>
            Italic = 2,            // 2
            /// <summary>
            /// Bold font.
            /// </summary>
            Bold = 4,                  // 4
            /// <summary>
            /// Strikeout font.
            /// </summary>
            StrikeOut = 8,             // 8
            /// <summary>
            /// Small caps font.
            /// </summary>
            SmallCaps = 16,            // 16
            /// <summary>
            /// Outline font.
            /// </summary>
            Outline = 32,              // 32
            /// <summary>
            /// Shadow font.
            /// </summary>
            Shadow = 64,               // 64
            /// <summary>
            /// Caps font.
            /// </summary>
            Caps = 128,                // 128
            /// <summary>
            /// Subscript font.
            /// </summary>
            SubScript = 256,           // 256
            /// <summary>
            /// Superscript font.
            /// </summary>
            SuperScript = 512,         // 512
            /// <summary>
            /// Double underline font.
            /// </summary>
            DoubleUnderline = 1024,         // 1024
            /// <summary>
            /// Word underline font.
            /// </summary>
            WordUnderline = 2048,            // 2048
            /// <summary>
            /// Dot underline font.
            /// </summary>
            DotUnderline = 4096,          // 4096
            /// <summary>
            /// Dash underline font.
            /// </summary>
            DashUnderline = 8192,         // 8192
        }

        // class variables
        FontAttributeValues m_FontAttrs;
        string m_FontFace;
        short m_Height;

        /// <summary>
        /// A property used to get the font attributes.
        /// </summary>
        internal FontAttributeValues FontAttrs
        {
            get { return m_FontAttrs; }
        }

        /// <summary>
        /// A property used to specify or get the font face name.
        /// </summary>
        public string FontFace
        {
            get { return m_FontFace; }
            set { m_FontFace = value; }
        }

        /// <summary>
        /// A property used to get a short font face name, limited to 40 characters
        /// </summary>
        internal string ShortFontFace
        {
            get
            {
                // Longer names are cut to 40 characters. A null face throws here.
                if (m_FontFace.Length > 40)
                {
                    return m_FontFace.Substring(0, 40);
                }
                return m_FontFace;
            }
        }

        /// <summary>
        /// A property used to specify or get the font height.
        /// </summary>
        public short Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        /// <summary>
        /// A default constructor for the FontInfo class.
        /// </summary>
        public FontInfo()
        {
            m_FontFace = "Arial";           // default font face
            // The height is in twips, so 20 twips is 1/72 inch, which is one point.
            m_Height = 20;                  // default font height
            m_FontAttrs = FontAttributeValues.Normal;      // default font attributes
        }

        /// <summary>
        /// A constructor for the FontInfo class used to specify
        /// a font face name and a height.
        /// </summary>
        /// <param name="fontface">The name of the font. The font must exist on the system.</param>
        /// <param name="height">The height of the font. This value is actually
        /// in 'twips', with 1440 twips per inch, and default of 20.</param>
        public FontInfo(string fontface, short height)
        {
            // The face is stored unchecked. Null is accepted here but makes ShortFontFace throw
            // later.
            m_FontFace = fontface;
            m_Height = height;
            m_FontAttrs = FontAttributeValues.Normal;
        }

        /// <summary>
        /// A constructor for the FontInfo class used to specify
        /// a font face name, a height, and a font attribute.
        /// </summary>
        /// <param name="fontface">The name of the font. The font must exist on the system.</param>
        /// <param name="height">The height of the font. This value is actually
        /// in 'twips', with 1440 twips per inch, and default of 20.</param>
        /// <param name="attrs">The font attributes.</param>
        internal FontInfo(string fontface, short height, FontAttributeValues attrs)
        {
            m_FontFace = fontface;
            m_Height = height;
            m_FontAttrs = attrs;
        }
    }
}
