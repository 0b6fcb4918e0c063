using System;

namespace OutsideIn.Annotations
{
	/// <summary>
	/// A class to define the properties of a area highlight for a given document paginated format (layout).
	/// </summary> 
	public class HighlightAreaAnnotation : Annotation
	{
		public enum BorderStyleValue
		{ None = 0, Solid = 1, Dotted = 2, Dashed = 3 };
		
		[Flags]
		public enum BorderSideValues 
		{
			Left = 1, Right = 2, Top = 4, Bottom = 8, AllSides = 0xF
		}
		
		
		public class AnnoBorder
		{
			internal ColorInfo m_color;
			internal long m_thickness;
			
			public AnnoBorder( ColorInfo color, long thickness )
			{
				m_color = color;
				m_thickness = thickness;
			}
		}
		
		
		BorderStyleValue m_BorderStyle;
		AnnoBorder m_TopBorder, m_LeftBorder, m_RightBorder, m_BottomBorder;
		ColorInfo  m_fillColor;
		
		
		/// <summary> specify a border to display for one or more sides of a highlight area 
		/// </summary>
		public void SetBorder( BorderSideValues side, AnnoBorder border
		)
		{
			// to support multiple sides w/ a .NET enum as bit fields,  we'll set all the
			// specified sides
			if( (side & (BorderSideValues.AllSides)) == (BorderSideValues.AllSides))
			{
				m_TopBorder = m_RightBorder = m_LeftBorder = m_BottomBorder = border;
				return;
			}
			// A combined value such as Left|Top sets each named side to the same border object.
			if( (side & (BorderSideValues.Left)) == (BorderSideValues.Left))
			{
				m_LeftBorder = border;
			}
			if( (side & (BorderSideValues.Right)) == (BorderSideValues.Right))
			{
				m_RightBorder = border;
			}
			if( (side & (BorderSideValues.Top)) == (BorderSideValues.Top))
			{
				m_TopBorder = border;
			}
			if( (side & (BorderSideValues.Bottom)) == (BorderSideValues.Bottom))
			{
				m_BottomBorder = border;
			}
		}
		/// <summary>
		/// specify the visual style used to draw the border 
		/// </summary>
		public BorderStyleValue BorderStyle
		{ set { m_BorderStyle = value; } get { return m_BorderStyle; } }
		/// <summary>
		/// specify the border width and color to be used for the top border 
		/// </summary>
		public AnnoBorder TopBorder
		{ set { m_TopBorder = value; } get { return m_TopBorder; } }
		/// <summary>
		/// specify the border width and color to be used for the left border 
		/// </summary>
		public AnnoBorder LeftBorder
		{ set { m_LeftBorder = value; } get { return m_LeftBorder; } }
		/// <summary>
		/// specify the border width and color to be used for the right border 
		/// </summary>
		public AnnoBorder RightBorder
		{ set { m_RightBorder = value; } get { return m_RightBorder; } }
		/// <summary>
		/// specify the border width and color to be used for the bottom border 
		/// </summary>
		public AnnoBorder BottomBorder
		{ set { m_BottomBorder = value; } get { return m_BottomBorder; } }
		
		
		/// <summary>
		/// specify the fill color used to display the area on or behind text 
		/// </summary>
		public ColorInfo FillColor
		{ set { m_fillColor = value; } get { return m_fillColor; } }
		
		internal HighlightAreaAnnotation() : base() {}
		
		public HighlightAreaAnnotation( long userId, long sectionIx, long Top, long Left, long Width, long Height,
		Annotation.UnitTypeValue units,
		float opacity, ColorInfo fillColor, AnnoBorder border, BorderStyleValue borderStyle )
		: base(  userId, sectionIx, Top, Left, Width, Height, units, opacity  )
		{
			this.m_fillColor = fillColor;
			this.m_BorderStyle = borderStyle;
			// All four sides share one AnnoBorder instance, so changing that object changes every
			// side.
			m_TopBorder = m_RightBorder = m_LeftBorder = m_BottomBorder = border;
		}
		
		internal oilinkmessages.HiliteArea GetOILinkHiliteArea()
		{
			oilinkmessages.HiliteArea oilinkHiliteArea = new oilinkmessages.HiliteArea();
			oilinkHiliteArea.UserData = this.m_UserId;
			oilinkHiliteArea.Section = this.m_Section;
			oilinkHiliteArea.Top = this.m_Top;
			oilinkHiliteArea.Left = this.m_Left;
			oilinkHiliteArea.Width = this.Width;
			oilinkHiliteArea.Height = this.Height;
			switch(m_Units)
			{  case UnitTypeValue.Pixels: oilinkHiliteArea.Units = oilinkmessages.HiliteUnits.Pixels; break;
			   case UnitTypeValue.Twips: oilinkHiliteArea.Units = oilinkmessages.HiliteUnits.Twips; break;
			   // Cells units are not mapped for area highlights, so the message keeps its default
			   // units.
			   case UnitTypeValue.Cells: break;
			}
			oilinkHiliteArea.FillOpacity = m_Opacity;
			// This throws NullReferenceException when no fill color was set, for example on an
			// instance built with the internal constructor.
			oilinkHiliteArea.FillColor = this.m_fillColor.GetOILinkColor();
			
			switch( m_BorderStyle )
			{ case BorderStyleValue.None: oilinkHiliteArea.BorderStyle = oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.None; break;
			  case BorderStyleValue.Solid: oilinkHiliteArea.BorderStyle = oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.Solid; break;
			  case BorderStyleValue.Dotted: oilinkHiliteArea.BorderStyle = oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.Dot; break;
			  case BorderStyleValue.Dashed: oilinkHiliteArea.BorderStyle = oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.Dash; break;
			}
			
			// All four borders must be set, because a null side throws here.
			oilinkHiliteArea.BorderLeftColor = m_LeftBorder.m_color.GetOILinkColor(); oilinkHiliteArea.BorderLeftThickness = m_LeftBorder.m_thickness;
			oilinkHiliteArea.BorderRightColor = m_RightBorder.m_color.GetOILinkColor(); oilinkHiliteArea.BorderRightThickness = m_RightBorder.m_thickness;
			oilinkHiliteArea.BorderTopColor = m_TopBorder.m_color.GetOILinkColor(); oilinkHiliteArea.BorderTopThickness = m_TopBorder.m_thickness;
			oilinkHiliteArea.BorderBottomColor = m_BottomBorder.m_color.GetOILinkColor(); oilinkHiliteArea.BorderBottomThickness = m_BottomBorder.m_thickness;
			return oilinkHiliteArea;
		}

	}

}
