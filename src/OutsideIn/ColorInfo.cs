/*
 * Carries either an RGB color or a use-default marker, and turns it into the two forms the link
 * takes: a packed integer option value or a message Color.
 */
namespace OutsideIn
{
    using OILink;
    using oilinkmessages;

    public class ColorInfo
    {
        private bool m_bUseDefault;
        private byte m_Red;
        private byte m_Green;
        private byte m_Blue;

        public bool UseDefault
        {
            get
            {
                return this.m_bUseDefault;
            }
            set
            {
                this.m_bUseDefault = value;
            }
        }

        public byte Red
        {
            get
            {
                return this.m_Red;
            }
            set
            {
                this.m_Red = value;
            }
        }

        public byte Green
        {
            get
            {
                return this.m_Green;
            }
            set
            {
                this.m_Green = value;
            }
        }

        public byte Blue
        {
            get
            {
                return this.m_Blue;
            }
            set
            {
                this.m_Blue = value;
            }
        }

        public ColorInfo(byte red, byte green, byte blue)
        {
            this.m_Red = red;
            this.m_Green = green;
            this.m_Blue = blue;
            this.m_bUseDefault = false;
        }

        /// <summary>
        /// Leaves the channels at zero, since OITOptionValue only checks the UseDefault flag for
        /// this case.
        /// </summary>
        public ColorInfo()
        {
            this.m_bUseDefault = true;
        }

        /// <summary>
        /// Packs the color as 0x00BBGGRR, with red in the low byte and blue in bits 16–23, so red
        /// 0x12, green 0x34 and blue 0x56 give 0x563412. When UseDefault is set, it returns -1
        /// instead.
        /// </summary>
        internal int OITOptionValue()
        {
            if (!this.m_bUseDefault)
            {
                return (((this.m_Blue << 8) | this.m_Green) << 8) | this.m_Red;
            }
            return -1;
        }

        /// <summary>
        /// Copies the channels whatever UseDefault says, so a default color comes out as black
        /// here.
        /// </summary>
        internal Color GetOILinkColor()
        {
            return new Color()
            {
                Red = this.Red,
                Green = this.Green,
                Blue = this.Blue,
            };
        }
    }
}
