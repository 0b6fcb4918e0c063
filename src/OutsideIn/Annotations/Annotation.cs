namespace OutsideIn.Annotations
{
	/// <summary>
	/// A class to define properties for an annotation
	/// </summary>
	public abstract class Annotation
	{
		public enum UnitTypeValue
		{
			Pixels = 1,
			Twips = 2,
			Cells = 3
		};
		protected long m_Section, m_Top, m_Left, m_Width, m_Height;
		protected UnitTypeValue m_Units;
		protected long m_UserId;
		protected float m_Opacity;
		/// <summary> index of document section, by 0-index. </summary> 
		public long SectionIndex {
			set { m_Section = value; }
			get { return m_Section; }
		}
		/// <summary> specify the top value of the quadrilateral representing this annotation</summary>
		public long Top
		{ set { m_Top = value; } get { return m_Top; } }
		/// <summary> specify the left value of the quadrilateral representing this annotation</summary>
		public long Left
		{ set { m_Left = value; } get { return m_Left; } }
		/// <summary> specify the width value of the quadrilateral representing this annotation</summary>
		public long Width
		{ set { m_Width = value; } get { return m_Width; } }
		/// <summary> specify the height value of the quadrilateral representing this annotation</summary>
		public long Height
		{ set { m_Height = value; } get { return m_Height; } }
		/// <summary> specify the units that the quadrilateral coordinates represent</summary>
		public UnitTypeValue Units
		{ set { m_Units = value; } get { return m_Units; } }
		/// <summary> specify the user assigned id for callbacks using AnnotationWriteListner </summary>
		public long UserId
		{ set { m_UserId = value; } get { return m_UserId; } }
		/// <summary> specify the opacity factor [0-1] used when rendering</summary>
		/// <exception cref="OutsideIn.OutsideInException"> opacity is &lt; 0 or &gt; 1 </exception>
		public float Opacity
		{ set {  if (0 <= value && value <= 1) { m_Opacity = value; } else throw new OutsideInException("Invalid Opacity value specified"); }
				get { return m_Opacity; } }
		
		/// <summary>
		/// This constructor does not check opacity, so values outside 0 to 1 pass here even though
		/// the Opacity setter would reject them.
		/// </summary>
		internal Annotation( long userId, long sectionIx, long Top, long Left, long Width, long Height, UnitTypeValue units, float opacity)
		{
			this.m_UserId = userId;
			this.m_Section = sectionIx;
			m_Height = Height;
			m_Left = Left;
			m_Top = Top;
			m_Units = units;
			m_Width = Width;
			this.m_Opacity = opacity;
		}
		
		/// <summary>
		/// With this constructor every field is left at zero, and m_Units is 0, which matches no
		/// UnitTypeValue member.
		/// </summary>
		internal Annotation()
		{
		}
	}
}
