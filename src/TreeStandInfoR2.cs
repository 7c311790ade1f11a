/*
 * Reads tree stand placements from a CSV text asset and stores them in static lists on
 * ProgressionHuntManagerR2. Start splits the text into grid, addressed as [column, row], and then
 * runs MakeTreestandList, which turns a five-row block for each of four tree stands into position,
 * rotation and player position vectors. The three temp fields are shared scratch space: each
 * createTempList or CreateItemList fill must be parsed by CreateVector before the next fill
 * replaces it. The static lists are not set until this Start runs.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class TreeStandInfoR2 : MonoBehaviour
{
    public TextAsset csvFile;
    private string[,] grid;
    /// <summary>
    /// createTempList replaces all three of these lists; the single-column rotation read replaces
    /// only temp.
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
        // The blocks are rows 1-5, 6-10, 11-15 and 16-20 for stands 1 to 4, and row 0 is skipped.
        // Columns 2-4 hold the stand position, column 5 the Y rotation, and columns 6-8 the player
        // position.
        createTempList(2, 1, 6);
        ProgressionHuntManagerR2.Treestand1Pos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand1Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 1, 6);
        ProgressionHuntManagerR2.Treestand1Rot = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand1Rot = CreateVector(temp);
        createTempList(6, 1, 6);
        ProgressionHuntManagerR2.Treestand1PlayerPos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand1PlayerPos = CreateVector(temp, temp1, temp2);

        createTempList(2, 6, 11);
        ProgressionHuntManagerR2.Treestand2Pos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand2Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 6, 11);
        ProgressionHuntManagerR2.Treestand2Rot = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand2Rot = CreateVector(temp);
        createTempList(6, 6, 11);
        ProgressionHuntManagerR2.Treestand2PlayerPos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand2PlayerPos = CreateVector(temp, temp1, temp2);

        createTempList(2, 11, 16);
        ProgressionHuntManagerR2.Treestand3Pos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand3Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 11, 16);
        ProgressionHuntManagerR2.Treestand3Rot = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand3Rot = CreateVector(temp);
        createTempList(6, 11, 16);
        ProgressionHuntManagerR2.Treestand3PlayerPos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand3PlayerPos = CreateVector(temp, temp1, temp2);

        createTempList(2, 16, 21);
        ProgressionHuntManagerR2.Treestand4Pos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand4Pos = CreateVector(temp, temp1, temp2);
        temp = new List<string>();
        CreateItemList(temp, 5, 16, 21);
        ProgressionHuntManagerR2.Treestand4Rot = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand4Rot = CreateVector(temp);
        createTempList(6, 16, 21);
        ProgressionHuntManagerR2.Treestand4PlayerPos = new List<Vector3>();
        ProgressionHuntManagerR2.Treestand4PlayerPos = CreateVector(temp, temp1, temp2);
    }

	/// <summary>
	/// Builds vectors from three parallel columns; s2 and s3 must be at least as long as s1.
	/// float.Parse reads the sheet's dot decimals whatever the culture, and throws on bad cells.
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
    /// Puts each parsed value into Y and leaves X and Z at zero, so "45" becomes (0, 45, 0). A bad
    /// cell throws, as in the overload above.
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
    /// Adds grid[column, row] for rows startIndex through endIndex - 1. The inner loop stops before
    /// grid.GetUpperBound(0), so a column at or beyond that bound adds nothing, and a row outside
    /// the grid throws.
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
