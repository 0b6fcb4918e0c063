using System;
using OutsideIn;

namespace OutsideIn.Annotations
{
	/// <summary>
	/// A class to define highlight of a range of characters in a document.
	/// </summary>
	public class HighlightTextAnnotation
	{
		private long m_StartCharCount;
		private long m_EndCharCount;
		private ColorInfo m_ForegroundColor;
		private ColorInfo m_BackgroundColor;
		private CharAttributeValues m_CharAttrs;
		private CharAttributeValues m_CharMask;
		
		/// <summary> creates a new HighlightTextAnnotation with the specified start and end char count and foreground and background color.</summary>
		public HighlightTextAnnotation( long StartCharCount, long EndCharCount, ColorInfo Foreground, ColorInfo Background)
		{ Init( StartCharCount, EndCharCount, Foreground,  Background, CharAttributeValues.Normal, CharAttributeValues.All); }
		
		/// <summary> creates a new HighlightTextAnnotation with the specified start and end char count and char attributes that will be applied and change-masked in specified region</summary>
		public HighlightTextAnnotation( long StartCharCount, long EndCharCount, CharAttributeValues CharAttrs, CharAttributeValues CharMask)
		{ Init( StartCharCount, EndCharCount, null, null, CharAttrs, CharMask); }
		
		/// <summary> creates a new HighlightTextAnnotation with the specified start and end char count and foreground/background color and char attributes that will be applied in specified region</summary>
		public HighlightTextAnnotation( long StartCharCount, long EndCharCount, ColorInfo Foreground, ColorInfo Background, CharAttributeValues CharAttrs, CharAttributeValues CharMask)
		{ Init( StartCharCount, EndCharCount, Foreground, Background, CharAttrs, CharMask); }
		
		private void Init( long StartCharCount, long EndCharCount, ColorInfo Foreground, ColorInfo Background, CharAttributeValues CharAttrs, CharAttributeValues CharMask)
		{
			this.m_StartCharCount = StartCharCount; this.m_EndCharCount = EndCharCount;
			this.m_ForegroundColor = Foreground; this.m_BackgroundColor = Background;
			this.m_CharAttrs = CharAttrs; this.m_CharMask = CharMask;
		}
		
		internal oilinkmessages.HiliteText GetOILinkHiliteText()
		{
			oilinkmessages.HiliteText oilinkHiliteText = new oilinkmessages.HiliteText();
			oilinkHiliteText.StartACC = m_StartCharCount;
			oilinkHiliteText.EndACC = m_EndCharCount;
			// A null colour is left out of the message, so the engine's existing colour is kept.
			if(m_ForegroundColor != null)
				oilinkHiliteText.ForegroundColor = m_ForegroundColor.GetOILinkColor();
			if(m_BackgroundColor != null)
				oilinkHiliteText.BackgroundColor = m_BackgroundColor.GetOILinkColor();
			// only the attributes selected by the mask are set
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharBold = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Bold);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharCaps = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Caps);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharDotUnderline = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.DottedUnderline);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharDoubleUnderline = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.DoubleUnderline);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharItalic = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Italic);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharOutline = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Outline);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharShadow = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Shadow);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharSmallcaps = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.SmallCaps);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharStrikeout = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.StrikeOut);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharSubscript = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Subscript);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharSuperscript = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Superscript);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharUnderline = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.Underline);
			SetCharAttrWithMask( delegate(bool value){oilinkHiliteText.CharWordUnderline = value;}, m_CharAttrs, m_CharMask, CharAttributeValues.WordUnderline);

			return oilinkHiliteText;
		}
		private void SetCharAttrWithMask( Action<bool> setMethod, CharAttributeValues CharAttrs, 
			CharAttributeValues CharMask, CharAttributeValues oitCharAttributes)
		{
			// An attribute is sent only when the mask holds every bit of it, and the value sent is
			// true only when CharAttrs holds those bits too. For example, a mask of Bold with
			// attributes Normal sends Bold as false and leaves the other attributes unset.
			if( (CharMask & oitCharAttributes) == oitCharAttributes) 
			{
				setMethod.Invoke( ( (CharAttrs & oitCharAttributes) == oitCharAttributes) );
			}
		}
	}

}
