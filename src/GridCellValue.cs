using System;
using System.Windows.Forms;

/// <summary>
/// Writes a grid cell from a paint handler.
/// </summary>
internal static class GridCellValue
{
	/// <summary>
	/// Mono repaints a cell on every assignment, even of an equal value, so assigning only a
	/// changed value keeps a paint handler from repainting the grid without end. The text is
	/// compared too, as a bound cell keeps the value converted to its property's type.
	/// </summary>
	public static void Set(DataGridViewCell cell, object value)
	{
		if (!Equals(cell.Value, value) && Convert.ToString(cell.Value) != Convert.ToString(value))
		{
			cell.Value = value;
		}
	}
}
