using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Loads the item list into Storage's bow, arrow and accessory lists. Each row holds a category
/// (bow, arrow or accessory), an id, a name, a cash price ("na" where an item can't be bought with
/// cash) and a gold price; rows of a category keep the sheet's order.
/// </summary>
public class ItemListCSV : MonoBehaviour {

	public TextAsset csvFile;
	private string[,] grid;

	/// <summary>
	/// Appends grid[coloumn_number, row] for each row whose category column holds the category.
	/// </summary>
	public void CreateItemList(List<string> ItemList, int coloumn_number, string category)
	{
		for (int a = 1; a <= grid.GetUpperBound(1); ++a)
		{
			if (grid[0, a].Trim() == category)
			{
				ItemList.Add(grid[coloumn_number, a].Trim());
			}
		}
	}

	void Start () {
		grid = CSVReader.SplitCsvGrid(csvFile.text);

		Storage.BowID = new List<string>();
		CreateItemList(Storage.BowID, 1, "bow");
		Storage.BowName = new List<string>();
		CreateItemList(Storage.BowName, 2, "bow");
		Storage.BowPrice_Cash = new List<string>();
		CreateItemList(Storage.BowPrice_Cash, 3, "bow");
		Storage.BowPrice_Gold = new List<string>();
		CreateItemList(Storage.BowPrice_Gold, 4, "bow");

		Storage.ArrowID = new List<string>();
		CreateItemList(Storage.ArrowID, 1, "arrow");
		Storage.ArrowName = new List<string>();
		CreateItemList(Storage.ArrowName, 2, "arrow");
		Storage.ArrowPrice_Cash = new List<string>();
		CreateItemList(Storage.ArrowPrice_Cash, 3, "arrow");
		Storage.ArrowPrice_Gold = new List<string>();
		CreateItemList(Storage.ArrowPrice_Gold, 4, "arrow");

		Storage.Acessories_Gold = new List<string>();
		CreateItemList(Storage.Acessories_Gold, 4, "accessory");
	}
}
