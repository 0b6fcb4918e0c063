using System;

namespace OutsideIn
{
	/// <summary>
	/// Implements a class for storing FileFormat specific data.
	/// </summary>
	public partial class FileFormat
	{
		/// <summary>
		/// Creates a new FileFormat with the given properties.
		/// <param name="id">The numeric id for this file format.</param>
		/// <param name="description">A textual description for this file format.</param>
		/// </summary>
		public FileFormat (int id, String description)
		{
			// The id is the lookup key used by ForId, so two formats with the same id cannot both
			// be found through that map.
			this.id = id;
			this.description = description;
		}
		
		/// <summary>
		/// Retrieves the textual description for this file format.
		/// </summary>
		/// <returns>
		/// A string describing this file format
		/// </returns>
		public string GetDescription()
		{
			return description;
		}
		
		/// <summary>
		/// Retrieves the numeric id for this file format.
		/// </summary>
		/// <returns>
		/// The numeric id for this file format
		/// </returns>
		public int GetId() {
			return id;
		}
		
		/// <summary>
		/// Static method to retrieve the FileFormat object containing the data for a specified numeric id.
		/// </summary>
		/// <param name="id">The numeric id of the requested format.</param>
		/// <returns>
		/// The FileFormat object containing the data for the given id, or the id for an unrecognized format.
		/// </returns>
		public static FileFormat ForId(int id) {
			// Unknown ids never return null; they map to the shared UNMAPPEDSCCFI instance, so
			// callers can always call GetId or GetDescription on the result.
			if (idMap.ContainsKey(id))
				return idMap[id];
			else
				// Return a FileFormat representing an unrecognized document format
				return UNMAPPEDSCCFI;
		}

		/// <summary>
		/// Returns a textual description of the file format.
		/// </summary>
		/// <returns>
		/// A string describing this file format
		/// </returns>
		public override string ToString()
		{
			// Yields the description followed by the id in parentheses with no space between them,
			// for example a description "Text" and id 5 give "Text(5)".
			return description + "(" + Convert.ToString(id) + ")";
		}
	}
}
