using System.Collections.Generic;
using System.Text;

/// <summary>
/// Splits CSV text into a grid indexed [column, row]. Cells are split on commas; a quoted cell is
/// kept whole, commas and doubled quotes included. The grid keeps one spare column and one spare
/// row past the sheet, so readers that stop before GetUpperBound(0) still reach the last column.
/// Missing cells are "".
/// </summary>
public class CSVReader
{
	public static string[,] SplitCsvGrid(string csvText)
	{
		string[] lines = csvText.Replace("\r\n", "\n").Replace('\r', '\n').TrimEnd('\n').Split('\n');
		List<List<string>> rows = new List<List<string>>();
		int width = 0;
		foreach (string line in lines)
		{
			List<string> row = SplitCsvLine(line);
			rows.Add(row);
			if (row.Count > width) width = row.Count;
		}
		string[,] grid = new string[width + 1, rows.Count + 1];
		for (int y = 0; y <= rows.Count; y++)
		{
			for (int x = 0; x <= width; x++)
			{
				grid[x, y] = (y < rows.Count && x < rows[y].Count) ? rows[y][x] : "";
			}
		}
		return grid;
	}

	public static List<string> SplitCsvLine(string line)
	{
		List<string> cells = new List<string>();
		StringBuilder cell = new StringBuilder();
		bool quoted = false;
		for (int i = 0; i < line.Length; i++)
		{
			char c = line[i];
			if (quoted)
			{
				if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i++; }
				else if (c == '"') quoted = false;
				else cell.Append(c);
			}
			else if (c == '"') quoted = true;
			else if (c == ',') { cells.Add(cell.ToString()); cell.Length = 0; }
			else cell.Append(c);
		}
		cells.Add(cell.ToString());
		return cells;
	}
}
