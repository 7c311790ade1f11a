using UnityEngine;

/// <summary>
/// The area-2 twin of ProgressionHuntManager: start loads the area-2 CSV asset and fills one static list per named header column. The lists are
/// static, so every instance and scene shares whatever the last Start loaded.
/// </summary>
public class ProgressionHuntManagerR2 : MonoBehaviour {

    /// <summary>
    /// Every value is kept as a string, so numeric columns such as time limit, kill quantity and
    /// rewards must be parsed by whoever reads them.
    /// </summary>
    public static System.Collections.Generic.List<string> PlayerLocation;
    public static System.Collections.Generic.List<string> DeerBehaviour;
    public static System.Collections.Generic.List<string> DeerType;
    public static System.Collections.Generic.List<string> GamePlayTime;
    public static System.Collections.Generic.List<string> LevelTimeLimit;
    public static System.Collections.Generic.List<string> KillQuantity;
    public static System.Collections.Generic.List<string> KillType;
    int colNum;

    public TextAsset csvFile; // Reference your CSV file with this variable

    public static System.Collections.Generic.List<Vector3> Treestand1Pos;
    public static System.Collections.Generic.List<Vector3> Treestand2Pos;
    public static System.Collections.Generic.List<Vector3> Treestand3Pos;
    public static System.Collections.Generic.List<Vector3> Treestand4Pos;

    public static System.Collections.Generic.List<Vector3> Treestand1Rot;
    public static System.Collections.Generic.List<Vector3> Treestand2Rot;
    public static System.Collections.Generic.List<Vector3> Treestand3Rot;
    public static System.Collections.Generic.List<Vector3> Treestand4Rot;

    public static System.Collections.Generic.List<Vector3> Treestand1PlayerPos;
    public static System.Collections.Generic.List<Vector3> Treestand2PlayerPos;
    public static System.Collections.Generic.List<Vector3> Treestand3PlayerPos;
    public static System.Collections.Generic.List<Vector3> Treestand4PlayerPos;

    public static System.Collections.Generic.List<string> ProgressionHuntReward_OBuck;
    public static System.Collections.Generic.List<string> ProgressionHuntReward_XP;
    public static System.Collections.Generic.List<string> Prog_Hunt_Recommended_Bow;
    public static System.Collections.Generic.List<string> Prog_Hunt_Recommended_Arrow;
    void Start()
    {
        // The grid must be set before any column lookup, because each lookup reads the header from
        // it. Start needs csvFile assigned to run.
        LevelCSV.grid = CSVReader.SplitCsvGrid(csvFile.text);

        PlayerLocation = new System.Collections.Generic.List<string>();
        // colNum is reused for every column, so each lookup must come directly before its
        // CreateItemList call. The header text must match the sheet's header.
        colNum = LevelCSV.FindColoumnNumber("player location"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(PlayerLocation, colNum);

        DeerBehaviour = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("deer activity"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(DeerBehaviour, colNum);

        DeerType = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("shorthand target type"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(DeerType, colNum);

        GamePlayTime = new System.Collections.Generic.List<string>();
        // GamePlayTime is filled from the light conditions column.
        colNum = LevelCSV.FindColoumnNumber("light conditions"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(GamePlayTime, colNum);

        LevelTimeLimit = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("time limit"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(LevelTimeLimit, colNum);

        KillQuantity = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("kill quantity"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(KillQuantity, colNum);

        KillType = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("kill type"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(KillType, colNum);

        ProgressionHuntReward_OBuck = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("obucks reward"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(ProgressionHuntReward_OBuck, colNum);

        ProgressionHuntReward_XP = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("xp reward"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(ProgressionHuntReward_XP, colNum);

        Prog_Hunt_Recommended_Bow = new System.Collections.Generic.List<string>();
        // Suggestion 1 feeds the recommended bow and suggestion 2 the arrow. Both are found by
        // header name, not by position.
        colNum = LevelCSV.FindColoumnNumber("hunt suggestion 1"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(Prog_Hunt_Recommended_Bow, colNum);

        Prog_Hunt_Recommended_Arrow = new System.Collections.Generic.List<string>();
        colNum = LevelCSV.FindColoumnNumber("hunt suggestion 2"); //Find column number from HEADER and place it here:
        LevelCSV.CreateItemList(Prog_Hunt_Recommended_Arrow, colNum);
    }
}
