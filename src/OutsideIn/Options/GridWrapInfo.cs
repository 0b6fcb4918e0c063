using OutsideIn;
using oilinkmessages;

namespace OutsideIn.Options
{
	/// <summary>
	/// A class to define properties for grid wrap options
	/// </summary>
	public class GridWrapInfo 
	{
		public enum AdvanceModeValue
		{
			Across = 0, Down = 1
		} 
		AdvanceModeValue m_AdvanceMode;
		/// <summary> specify the method for advancing when wrapping occurs</summary> 
		public AdvanceModeValue AdvanceMode { set { m_AdvanceModeSet = true; m_AdvanceMode = value; } get { return m_AdvanceMode; } }
		internal bool m_AdvanceModeSet;
		
		bool m_Enabled;
		/// <summary> specify wrapping enabled or disabled </summary>
		public bool WrappingEnabled { set { m_EnabledSet = true; m_Enabled = value; } get { return m_Enabled; } }
		internal bool m_EnabledSet;
		
		int m_MaxRows;
		/// <summary> specify max number of rows to place on a 'page' when wrapping</summary>
		public int MaxRows { set { m_MaxRowsSet = true; m_MaxRows = value; } get { return m_MaxRows; } }
		internal bool m_MaxRowsSet;
		
		int m_MaxColumns;
		/// <summary> specify max number of columns to place on a 'page' when wrapping</summary>
		public int MaxColumns { set { m_MaxColumnsSet = true; m_MaxColumns = value; } get { return m_MaxColumns; } }
		internal bool m_MaxColumnsSet;
		
		/// <summary> create an empty GridWrapInfo;  API defaults will apply if this is used. </summary>
		public GridWrapInfo() {}
		/// <summary> create a GridWrapInfo instruction to enable/disable wrapping.  API defaults will apply for #max rows, columns</summary>
		public GridWrapInfo( bool Enable ) { m_EnabledSet = true; m_Enabled = Enable; }
		/// <summary> create a fully populated GridWrapInfo instruction to enable/disable wrapping and specify limits and advance mode.  </summary>
		public GridWrapInfo( bool Enable, int Rows, int Columns, AdvanceModeValue Advance )
		{
			// mark them all as 'set'
			m_AdvanceModeSet = m_MaxRowsSet = m_MaxColumnsSet = m_EnabledSet = true;
			m_Enabled = Enable; m_MaxColumns = Columns; m_MaxRows = Rows; m_AdvanceMode = Advance;
		}
	}
}
