/*
 * Loads tree stand placements from a CSV text asset into static lists on ProgressionHuntManager.
 * Start splits the text into grid, indexed as [column, row], and then calls MakeTreestandList. For
 * each of four tree stands, that method reads a block of five rows and turns the columns into
 * vectors. createTempList and CreateItemList fill the shared temp lists and CreateVector parses
 * them, so each fill must be used before the next one overwrites it. Until Start runs, the static
 * lists hold whatever they held before.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class TreeStandInfo : MonoBehaviour
{
    public TextAsset csvFile;
    private string[,] grid;
    /// <summary>
    /// These are scratch columns shared between calls: createTempList rewrites all three, while the
    /// one-column rotation read rewrites only temp.
    /// </summary>
    private List<string> temp;
    private List<string> temp1;
    private List<string> temp2;

//=============================================================================================================================================	
    public void createTempList(int first_column, int start_row, int end_row)
    {
        temp = new List<string>();
        CreateItemList(temp, first_column, start_row, end_row);
        temp1 = new List<string>();
        CreateItemList(temp1, first_column + 1, start_row, end_row);
        temp2 = new List<string>();
        CreateItemList(temp2, first_column + 2, start_row, end_row);
    }
//=============================================================================================================================================	
    // Use this for initialization
    void Awake() 
    {
    }
	void Start () 
    {
		grid = CSVReader.SplitCsvGrid(csvFile.text);
        MakeTreestandList();
    }
//=============================================================================================================================================	
    public void MakeTreestandList()
    {
        // Stand 1 uses rows 1 to 5, stand 2 rows 6 to 10, and so on up to rows 16 to 20; row 0 is
        // never read. Columns 2 to 4 give the stand position, column 5 the Y rotation, and columns
        // 6 to 8 the player position.
        createTempList(2, 1, 6);
        ProgressionHuntManager.Treestand1Pos = new List<Vector3>();
        ProgressionHuntManager.Treestand1Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 1, 6);
        ProgressionHuntManager.Treestand1Rot = new List<Vector3>();
        ProgressionHuntManager.Treestand1Rot = CreateVector(temp);
        createTempList(6, 1, 6);
        ProgressionHuntManager.Treestand1PlayerPos = new List<Vector3>();
        ProgressionHuntManager.Treestand1PlayerPos = CreateVector(temp, temp1, temp2);

        createTempList(2, 6, 11);
        ProgressionHuntManager.Treestand2Pos = new List<Vector3>();
        ProgressionHuntManager.Treestand2Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 6, 11);
        ProgressionHuntManager.Treestand2Rot = new List<Vector3>();
        ProgressionHuntManager.Treestand2Rot = CreateVector(temp);
        createTempList(6, 6, 11);
        ProgressionHuntManager.Treestand2PlayerPos = new List<Vector3>();
        ProgressionHuntManager.Treestand2PlayerPos = CreateVector(temp, temp1, temp2);

        createTempList(2, 11, 16);
        ProgressionHuntManager.Treestand3Pos = new List<Vector3>();
        ProgressionHuntManager.Treestand3Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 11, 16);
        ProgressionHuntManager.Treestand3Rot = new List<Vector3>();
        ProgressionHuntManager.Treestand3Rot = CreateVector(temp);
        createTempList(6, 11, 16);
        ProgressionHuntManager.Treestand3PlayerPos = new List<Vector3>();
        ProgressionHuntManager.Treestand3PlayerPos = CreateVector(temp, temp1, temp2);

        createTempList(2, 16, 21);
        ProgressionHuntManager.Treestand4Pos = new List<Vector3>();
        ProgressionHuntManager.Treestand4Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 16, 21);
        ProgressionHuntManager.Treestand4Rot = new List<Vector3>();
        ProgressionHuntManager.Treestand4Rot = CreateVector(temp);
        createTempList(6, 16, 21);
        ProgressionHuntManager.Treestand4PlayerPos = new List<Vector3>();
        ProgressionHuntManager.Treestand4PlayerPos = CreateVector(temp, temp1, temp2);
    }

	/// <summary>
	/// Zips three equal-length columns into vectors; s2 and s3 must have at least as many entries
	/// as s1. float.Parse reads the sheet's dot decimals whatever the culture, and throws on text
	/// that is empty or not a number.
	/// </summary>
	public List<Vector3> CreateVector(List<string> s1, List<string> s2, List<string> s3)
	{
		List<Vector3> vectors = new List<Vector3>();
		for(int i = 0; i < s1.Count; i++)
		{
			vectors.Add(new Vector3(float.Parse(s1[i], CultureInfo.InvariantCulture), float.Parse(s2[i], CultureInfo.InvariantCulture), float.Parse(s3[i], CultureInfo.InvariantCulture)));
		}
		return vectors;
	}

    /// <summary>
    /// Builds rotations around Y only; for example, a cell "90" becomes (0, 90, 0). Parsing follows
    /// the same rules as the three-column overload.
    /// </summary>
    public List<Vector3> CreateVector(List<string> s1)
	{
		List<Vector3> vectors = new List<Vector3>();
		for(int i = 0; i < s1.Count; i++)
		{
			vectors.Add(new Vector3(0, float.Parse(s1[i], CultureInfo.InvariantCulture), 0));
		}
		return vectors;
	}

   
    /// <summary>
    /// Appends grid[column, row] for each row from startIndex to endIndex - 1. The inner loop stops
    /// before grid.GetUpperBound(0), so the column must be below that bound or nothing is added. A
    /// row beyond the grid's second dimension throws.
    /// </summary>
    public void CreateItemList(List<string> ItemList, int coloumn_number, int startIndex, int endIndex)
    {
        for (int j = startIndex; j < endIndex; j++)
        {
            for (int i = 0; i < grid.GetUpperBound(0); i++)
            {
                if (i == coloumn_number)
                {
                    ItemList.Add(grid[i, j]);
                }
            }
        }
    }    

    void Update () 
    {
	}
}
