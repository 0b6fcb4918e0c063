using System;
using oilinkmessages;

namespace OutsideIn.Annotations
{
	/// <summary>
	/// A class to define the properties of a stamp annotation, which is an image that is associated withc
	/// a specific location in a document paginated format (layout).
	/// </summary>
	public class StampAnnotation : Annotation
	{
		public enum SizingMethodValue
		{
			Fit = 1, Stretch = 2, Source = 3
		}
		SizingMethodValue m_SizeMode;
		string m_StampName;
		
		/// <summary> specify the method used to size content within the bounds of a stamp. Fit: use an aspect
		/// preserved version of stretch : stamp will be wholly inside the bounds but may not fully fill it. </summary>
		public SizingMethodValue SizeMode { set { m_SizeMode = value; } get { return m_SizeMode; } }
		/// <summary> specify the name of the stamp to be used. it must correspond to the Name used with StampManager#addBuffer or 
		///  StampManager#addFile</summary>
		public string StampName { set { m_StampName = value; } get { return m_StampName; } }
		
		public StampAnnotation(long userId, long sectionIx, long Top, long Left, long Width, long Height, UnitTypeValue units, float opacity, SizingMethodValue sizemode, String stampName )
		: base(userId, sectionIx, Top, Left, Width, Height, units, opacity)
		{
			m_SizeMode = sizemode;
			m_StampName = stampName;
		}
		
		internal StampAnnotation(): base() {}

		internal oilinkmessages.HiliteStamp GetOILinkHiliteStamp()
		{
			oilinkmessages.HiliteStamp oilinkStamp = new oilinkmessages.HiliteStamp();
			oilinkStamp.UserData = this.m_UserId;
			oilinkStamp.Section = this.m_Section;
			oilinkStamp.Top = this.m_Top;
			oilinkStamp.Left = this.Left;
			oilinkStamp.Width = this.Width;
			oilinkStamp.Height = this.Height;
			// A units value that matches no member leaves the message's default units in place.
			switch(m_Units)
			{ case UnitTypeValue.Cells : oilinkStamp.Units = oilinkmessages.HiliteUnits.Cells; break;
			  case UnitTypeValue.Pixels : oilinkStamp.Units = oilinkmessages.HiliteUnits.Pixels; break;
			  case UnitTypeValue.Twips : oilinkStamp.Units = oilinkmessages.HiliteUnits.Twips; break;
			}
			oilinkStamp.Opacity = m_Opacity;
			// The same applies to the sizing mode: an unmatched value is left at the message
			// default.
			switch( m_SizeMode )
			{ case SizingMethodValue.Fit: oilinkStamp.SizeMode = HiliteStamp.Types.HiliteStampSizeMode.Fit; break;
			  case SizingMethodValue.Source: oilinkStamp.SizeMode = HiliteStamp.Types.HiliteStampSizeMode.Source; break;
			  case SizingMethodValue.Stretch: oilinkStamp.SizeMode = HiliteStamp.Types.HiliteStampSizeMode.Stretch; break;
			}
			// The stamp is found by this name in the engine, so it must match a name already
			// registered as a stamp.
			oilinkStamp.StampName = m_StampName;
			return oilinkStamp;
		}
	}

}
