/*
 * Holds the data for one camouflage item: a region number, an id, a player-facing name and
 * description, a price and a gold price, and six deer alert distances. Each value has a property
 * whose getter and setter read and write the private field directly, with no checks. The class
 * derives from MonoBehaviour, so an instance lives as a component on a GameObject and is added
 * with AddComponent, not created with new.
 */
using UnityEngine;

public class Cammo : MonoBehaviour
{
    private int region;
    private string cammoId;
    private string playerfacingCammoName;
    private string playerfacingCammoDescription;
    /// <summary>
    /// Both prices are floats and the setters accept any value, including negative ones.
    /// </summary>
    private float price;
    private float goldPrice;
    /// <summary>
    /// The six alert distances are ints with no range or ordering check between them, so each one
    /// is stored exactly as it is set.
    /// </summary>
    private int deer_alert1_distance;
    private int deer_alert2_distance;
    private int deer_alert3_distance;
    private int deer_alert4_distance;
    private int deer_alert5_distance;
    private int deer_alert6_distance;

    public int Region
    {
        get { return region; }
        set { region = value; }
    }

    public string CammoId
    {
        get { return cammoId; }
        set { cammoId = value; }
    }

    public string PlayerfacingCammoName
    {
        get { return playerfacingCammoName; }
        set { playerfacingCammoName = value; }
    }

    public string PlayerfacingCammoDescription
    {
        get { return playerfacingCammoDescription; }
        set { playerfacingCammoDescription = value; }
    }

    public float Price
    {
        get { return price; }
        set { price = value; }
    }

    public float GoldPrice
    {
        get { return goldPrice; }
        set { goldPrice = value; }
    }

    public int Deer_alert1_distance
    {
        get { return deer_alert1_distance; }
        set { deer_alert1_distance = value; }
    }

    public int Deer_alert2_distance
    {
        get { return deer_alert2_distance; }
        set { deer_alert2_distance = value; }
    }

    public int Deer_alert3_distance
    {
        get { return deer_alert3_distance; }
        set { deer_alert3_distance = value; }
    }

    public int Deer_alert4_distance
    {
        get { return deer_alert4_distance; }
        set { deer_alert4_distance = value; }
    }

    public int Deer_alert5_distance
    {
        get { return deer_alert5_distance; }
        set { deer_alert5_distance = value; }
    }

    public int Deer_alert6_distance
    {
        get { return deer_alert6_distance; }
        set { deer_alert6_distance = value; }
    }
}
