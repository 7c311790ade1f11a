/*
 * Keeps the hunter's outfit choice, a number from 1 to 5, in the static OutFitNumber and in the
 * saved camouflage value, and paints the matching textures onto the five clothing pieces of the
 * male or female model. Start loads the saved number and the gender once. After that, each Update
 * first handles any raised setoutfit flag by saving its number and adopting it. Then, for gender 1
 * or 2, it assigns the shirt, cap, pant, shoe and glove textures for that number. Raising a
 * setoutfit flag or writing OutFitNumber, which all instances share, changes the outfit on the
 * next Update.
 */
using UnityEngine;

public class ClothingSelectionManager : MonoBehaviour
{
	/// <summary>
	/// Static marks for the male outfit loaded at startup. Each Start call sets at most one of them
	/// to true, and this class never reads them or sets them back to false.
	/// </summary>
	public static bool male_hunter_cloth1;
	public static bool male_hunter_cloth2;
	public static bool male_hunter_cloth3;
	public static bool male_hunter_cloth4;
	public static bool male_hunter_cloth5;
	
	
	/// <summary>
	/// Save requests, checked in Update from 1 to 5. If several are true in one frame, the highest
	/// wins: with setoutfit2 and setoutfit4 both true, 2 is saved and then 4, and OutFitNumber ends
	/// at 4.
	/// </summary>
	public bool setoutfit1;
	public bool setoutfit2;
	public bool setoutfit3;
	public bool setoutfit4;
	public bool setoutfit5;
	
	/// <summary>
	/// Each male piece must carry a Renderer, since Update calls GetComponent&lt;Renderer&gt;() on
	/// all five whenever gender is 1 and OutFitNumber is 1 to 5.
	/// </summary>
	public GameObject M_Shirt;
	public GameObject M_Pant;
	public GameObject M_Gloves;
	public GameObject M_Shoes;
	public GameObject M_Cap;
	
	/// <summary>
	/// The suffix matches OutFitNumber, so outfit 3 uses the five textures ending in 3.
	/// </summary>
	public Texture M_Shirt_texture1;
	public Texture M_Shirt_texture2;
	public Texture M_Shirt_texture3;
	public Texture M_Shirt_texture4;
	public Texture M_Shirt_texture5;
	
	public Texture M_Pant_Texture1;
	public Texture M_Pant_Texture2;
	public Texture M_Pant_Texture3;
	public Texture M_Pant_Texture4;
	public Texture M_Pant_Texture5;
	
	public Texture M_Shoe_Texture1;
	public Texture M_Shoe_Texture2;
	public Texture M_Shoe_Texture3;
	public Texture M_Shoe_Texture4;
	public Texture M_Shoe_Texture5;
	
	public Texture M_Gloves_Texture1;
	public Texture M_Gloves_Texture2;
	public Texture M_Gloves_Texture3;
	public Texture M_Gloves_Texture4;
	public Texture M_Gloves_Texture5;

	public Texture M_Cap_Texture1;
	public Texture M_Cap_Texture2;
	public Texture M_Cap_Texture3;
	public Texture M_Cap_Texture4;
	public Texture M_Cap_Texture5;

	// Female ....
	
	public static bool female_hunter_cloth1;
	/// <summary>
	/// Set by Start for gender 2 in the same way as the male marks.
	/// </summary>
	public static bool female_hunter_cloth2;
	public static bool female_hunter_cloth3;
	public static bool female_hunter_cloth4;
	public static bool female_hunter_cloth5;
	
	/// <summary>
	/// Female pieces, used only when gender is 2. Each needs a Renderer, and the F_ textures follow
	/// the same suffix rule as the male ones.
	/// </summary>
	public GameObject F_Shirt;
	public GameObject F_Pant;
	public GameObject F_Gloves;
	public GameObject F_Shoes;
	public GameObject F_Cap;
	
	public Texture F_Shirt_texture1;
	public Texture F_Shirt_texture2;
	public Texture F_Shirt_texture3;
	public Texture F_Shirt_texture4;
	public Texture F_Shirt_texture5;
	
	public Texture F_Pant_Texture1;
	public Texture F_Pant_Texture2;
	public Texture F_Pant_Texture3;
	public Texture F_Pant_Texture4;
	public Texture F_Pant_Texture5;
	
	public Texture F_Shoe_Texture1;
	public Texture F_Shoe_Texture2;
	public Texture F_Shoe_Texture3;
	public Texture F_Shoe_Texture4;
	public Texture F_Shoe_Texture5;
	
	public Texture F_Gloves_Texture1;
	public Texture F_Gloves_Texture2;
	public Texture F_Gloves_Texture3;
	public Texture F_Gloves_Texture4;
	public Texture F_Gloves_Texture5;
	
	public Texture F_Cap_Texture1;
	public Texture F_Cap_Texture2;
	public Texture F_Cap_Texture3;
	public Texture F_Cap_Texture4;
	public Texture F_Cap_Texture5;
	
	
	// Hunter Gender
	
	public int gender;
	
	// Hunter outfit seletion number

	public static int OutFitNumber;

	// Use this for initialization
	private void Start()
	{


	    // A stored 0 is taken as outfit 1, so a player with nothing saved gets the first outfit.
	    // Later, each save through the setoutfit flags sets OutFitNumber too.
	    OutFitNumber = BowHunterMemory.GetCamouflageEquipped();

        // Any other stored value passes unchanged: a stored 7 leaves OutFitNumber at 7, and Update
        // then applies no textures.
        if (OutFitNumber == 0) OutFitNumber = 1;
		
		
		// Read once and cached. Update takes the male branch for 1 and the female branch for 2,
		// and any other value leaves every texture untouched.
		gender = BowHunterMemory.GetPlayerGender();
		
		
		if (gender == 1)
		{
			if (OutFitNumber == 1) male_hunter_cloth1 = true;
			if (OutFitNumber == 2) male_hunter_cloth2 = true;
			if (OutFitNumber == 3) male_hunter_cloth3 = true;
			if (OutFitNumber == 4) male_hunter_cloth4 = true;
			if (OutFitNumber == 5) male_hunter_cloth5 = true;
		}else if (gender == 2)
		{
			if (OutFitNumber == 1) female_hunter_cloth1 = true;
			if (OutFitNumber == 2) female_hunter_cloth2 = true;
			if (OutFitNumber == 3) female_hunter_cloth3 = true;
			if (OutFitNumber == 4) female_hunter_cloth4 = true;
			if (OutFitNumber == 5) female_hunter_cloth5 = true;
		}
	}
	
	// Update is called once per frame
	private void Update()
	{
		// The save block runs before the texture block, so a flag raised since the last frame is
		// already in OutFitNumber when this frame picks textures.
		if (setoutfit1)
		{
			setoutfit1 = false;
			// The flag is cleared first so a request is handled once, unless the male branch below
			// raises it again.
			BowHunterMemory.SetCamouflageEquipped(1);
			OutFitNumber = 1;
		}
		if (setoutfit2)
		{
			setoutfit2 = false;
			BowHunterMemory.SetCamouflageEquipped(2);
			OutFitNumber = 2;
		}
		if (setoutfit3)
		{
			setoutfit3 = false;
			BowHunterMemory.SetCamouflageEquipped(3);
			OutFitNumber = 3;
		}
		if (setoutfit4)
		{
			setoutfit4 = false;
			BowHunterMemory.SetCamouflageEquipped(4);
			OutFitNumber = 4;
		}
		if (setoutfit5)
		{
			setoutfit5 = false;
			BowHunterMemory.SetCamouflageEquipped(5);
			OutFitNumber = 5;
		}
		
		
		
		if (gender == 1)
		{
			// male outfit1
			if (OutFitNumber == 1)
			{
				// Raising setoutfit1 again makes the next frame's save block write 1 once more, so
				// for gender 1 the shown outfit is saved every frame. If setoutfit3 is raised
				// while outfit 1 shows, the next frame handles flag 1 and then flag 3, and 3 wins.
				setoutfit1 = true;
				// Renderer.material gives this renderer its own material instance, so setting
				// mainTexture changes only this piece.
				M_Shirt.GetComponent<Renderer>().material.mainTexture = M_Shirt_texture1;
				M_Cap.GetComponent<Renderer>().material.mainTexture = M_Cap_Texture1;
				M_Pant.GetComponent<Renderer>().material.mainTexture = M_Pant_Texture1;
				M_Shoes.GetComponent<Renderer>().material.mainTexture = M_Shoe_Texture1;
				M_Gloves.GetComponent<Renderer>().material.mainTexture = M_Gloves_Texture1;
				
			}
			
			// male outfit2
			if (OutFitNumber == 2)
			{
				setoutfit2 = true;
				M_Shirt.GetComponent<Renderer>().material.mainTexture = M_Shirt_texture2;
				M_Cap.GetComponent<Renderer>().material.mainTexture = M_Cap_Texture2;
				M_Pant.GetComponent<Renderer>().material.mainTexture = M_Pant_Texture2;
				M_Shoes.GetComponent<Renderer>().material.mainTexture = M_Shoe_Texture2;
				M_Gloves.GetComponent<Renderer>().material.mainTexture = M_Gloves_Texture2;
				
			}
			
			// male outfit3
			if (OutFitNumber == 3)
			{
				setoutfit3 = true;
				M_Shirt.GetComponent<Renderer>().material.mainTexture = M_Shirt_texture3;
				M_Cap.GetComponent<Renderer>().material.mainTexture = M_Cap_Texture3;
				M_Pant.GetComponent<Renderer>().material.mainTexture = M_Pant_Texture3;
				M_Shoes.GetComponent<Renderer>().material.mainTexture = M_Shoe_Texture3;
				M_Gloves.GetComponent<Renderer>().material.mainTexture = M_Gloves_Texture3;
				
			}
			
			// male outfit4
			if (OutFitNumber == 4)
			{
				setoutfit4 = true;
				M_Shirt.GetComponent<Renderer>().material.mainTexture = M_Shirt_texture4;
				M_Cap.GetComponent<Renderer>().material.mainTexture = M_Cap_Texture4;
				M_Pant.GetComponent<Renderer>().material.mainTexture = M_Pant_Texture4;
				M_Shoes.GetComponent<Renderer>().material.mainTexture = M_Shoe_Texture4;
				M_Gloves.GetComponent<Renderer>().material.mainTexture = M_Gloves_Texture4;
				
			}
			
			// male outfit5
			if (OutFitNumber == 5) 
			{
				setoutfit5 = true;
				M_Shirt.GetComponent<Renderer>().material.mainTexture = M_Shirt_texture5;
				M_Cap.GetComponent<Renderer>().material.mainTexture = M_Cap_Texture5;
				M_Pant.GetComponent<Renderer>().material.mainTexture = M_Pant_Texture5;
				M_Shoes.GetComponent<Renderer>().material.mainTexture = M_Shoe_Texture5;
				M_Gloves.GetComponent<Renderer>().material.mainTexture = M_Gloves_Texture5;
				
			}
			
		}else if (gender == 2)
		{
			// female outfit1
			if (OutFitNumber == 1)
			{
				// The female branch raises no setoutfit flag, so for gender 2 the number is saved
				// only on frames when a flag has been raised.
				F_Shirt.GetComponent<Renderer>().material.mainTexture = F_Shirt_texture1;
				F_Cap.GetComponent<Renderer>().material.mainTexture = F_Cap_Texture1;
				F_Pant.GetComponent<Renderer>().material.mainTexture = F_Pant_Texture1;
				F_Shoes.GetComponent<Renderer>().material.mainTexture = F_Shoe_Texture1;
				F_Gloves.GetComponent<Renderer>().material.mainTexture = F_Gloves_Texture1;
				
			}
			
			// female outfit2
			if (OutFitNumber == 2)
			{
				F_Shirt.GetComponent<Renderer>().material.mainTexture = F_Shirt_texture2;
				F_Cap.GetComponent<Renderer>().material.mainTexture = F_Cap_Texture2;
				F_Pant.GetComponent<Renderer>().material.mainTexture = F_Pant_Texture2;
				F_Shoes.GetComponent<Renderer>().material.mainTexture = F_Shoe_Texture2;
				F_Gloves.GetComponent<Renderer>().material.mainTexture = F_Gloves_Texture2;
				
			}
			
			// female outfit3
			if (OutFitNumber == 3)
			{
				F_Shirt.GetComponent<Renderer>().material.mainTexture = F_Shirt_texture3;
				F_Cap.GetComponent<Renderer>().material.mainTexture = F_Cap_Texture3;
				F_Pant.GetComponent<Renderer>().material.mainTexture = F_Pant_Texture3;
				F_Shoes.GetComponent<Renderer>().material.mainTexture = F_Shoe_Texture3;
				F_Gloves.GetComponent<Renderer>().material.mainTexture = F_Gloves_Texture3;
				
			}
			
			// female outfit4
			if (OutFitNumber == 4)
			{
				F_Shirt.GetComponent<Renderer>().material.mainTexture = F_Shirt_texture4;
				F_Cap.GetComponent<Renderer>().material.mainTexture = F_Cap_Texture4;
				F_Pant.GetComponent<Renderer>().material.mainTexture = F_Pant_Texture4;
				F_Shoes.GetComponent<Renderer>().material.mainTexture = F_Shoe_Texture4;
				F_Gloves.GetComponent<Renderer>().material.mainTexture = F_Gloves_Texture4;
				
			}
			
			// female outfit5
			if (OutFitNumber == 5)
			{
				// An OutFitNumber outside 1 to 5 matches none of these blocks, so the previous
				// textures stay on the model.
				F_Shirt.GetComponent<Renderer>().material.mainTexture = F_Shirt_texture5;
				F_Cap.GetComponent<Renderer>().material.mainTexture = F_Cap_Texture5;
				F_Pant.GetComponent<Renderer>().material.mainTexture = F_Pant_Texture5;
				F_Shoes.GetComponent<Renderer>().material.mainTexture = F_Shoe_Texture5;
				F_Gloves.GetComponent<Renderer>().material.mainTexture = F_Gloves_Texture5;
				
			}
		}
	}
}
