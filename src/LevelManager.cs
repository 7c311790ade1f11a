/*
 * Places the player, the hunt props and the deer for the current hunt when the scene loads. Awake
 * takes the RandomPopuliser from the terrain object and then calls PlaceLevelElement. That method
 * branches on SnapToCenter.currentArea, then on MissionManager.Hunt_type, and reads a
 * deer-behaviour string and a player-location string from static tables using 1-based hunt
 * numbers. A "stampede" behaviour turns on the stampade component; any other behaviour has
 * RandomPopuliser generate deer instead. A "treestand" location picks one of four stand prefabs
 * and builds it through SetupTreeStand before moving the player with PlayerSetUp, while a "stalk"
 * location moves the player to one of the playerPos spots. The method also writes static flags on
 * DeerAIScript and uses static counters from several other classes, so those must be filled before
 * this component wakes.
 */
using UnityEngine;

/// <summary>
/// Needs a stampade component on the same GameObject, since PlaceLevelElement toggles it through
/// GetComponent. It also needs ThrowFood on FPSCamera, EasyJoystick on both joystick objects and
/// RandomPopuliser on TerrainObj; any of these missing makes GetComponent return null and the next
/// member access throw.
/// </summary>
public class LevelManager : MonoBehaviour 
{
	/// <summary>
	/// Must carry a ThrowFood component, which SetupTreeStand switches on or off.
	/// ClampPlayerRotation also hands this object's transform to the right joystick.
	/// </summary>
	public GameObject 	FPSCamera ;
	/// <summary>
	/// Both joystick objects are read only through their EasyJoystick components, and only in
	/// ClampPlayerRotation.
	/// </summary>
	public GameObject	LeftJoyStick ;
	public GameObject	RightJoyStick ;
	
	/// <summary>
	/// Moved to a world position by PlayerSetUp. Only its position is set, so its rotation stays as
	/// it was in the scene.
	/// </summary>
	public GameObject	Player ;
	/// <summary>
	/// Must hold the RandomPopuliser that Awake copies into rp before any deer are generated.
	/// </summary>
	public GameObject	TerrainObj;
	/// <summary>
	/// Replaced in Awake by the component found on TerrainObj, so any value assigned in the
	/// Inspector is overwritten before PlaceLevelElement uses it.
	/// </summary>
	public RandomPopuliser	rp ;
	
	
	/// <summary>
	/// The four stand prefabs line up with the selection number in the treestand branches: 0 picks
	/// tree_stand1, 1 picks tree_stand2, 2 picks tree_stand3 and 3 picks tree_stand4.
	/// </summary>
	public	GameObject 	tree_stand1;
	public	GameObject 	tree_stand2;			
	public	GameObject 	tree_stand3;
	public	GameObject 	tree_stand4;
	/// <summary>
	/// Holds the prefab chosen by the last treestand branch and is passed to SetupTreeStand. If the
	/// selection number is outside 0–3, none of the branches assigns it, so the earlier value is
	/// used, which is null on the first run.
	/// </summary>
	private	GameObject	Current_tree_stand ;
	
	/// <summary>
	/// The world position given to the most recent SetupTreeStand call. It is kept after the stand
	/// is built.
	/// </summary>
	private	Vector3		tree_stand_pos ;

	/// <summary>
	/// Refers to the stand instance created most recently. Each SetupTreeStand call creates a new
	/// instance and replaces this reference, and nothing here destroys the earlier instance.
	/// </summary>
	public	GameObject	TreeStand ;
	/// <summary>
	/// Scratch Euler angles, used when setting the new stand's rotation.
	/// </summary>
	private Vector3 	rot ;
	
	
	
	
	private	GameObject	Deer;
	private	Vector3		deer_rot;

	
	public	Vector3[] 	cameraPos ;	
	public	Vector3[]	cameraRot ;
	/// <summary>
	/// Stalk spawn spots, read with the stalk spawn number as the index from 0 to 9. The array
	/// needs at least ten entries, or a spawn number past its end throws IndexOutOfRangeException.
	/// </summary>
	public	Vector3[] 	playerPos ;
	
	/// <summary>
	/// Sets up the two joysticks for a restricted view. Vertical input from the right stick drives
	/// the camera transform, and horizontal input from the left stick rotates locally, limited to
	/// the MIN–MAX range. Each call writes the same five settings again, so calling it twice with
	/// new limits simply replaces the old ones.
	/// </summary>
	public void ClampPlayerRotation( float MIN , float MAX )
	{
		
		// Points the right stick's Y-axis output at the camera transform, so vertical stick
		// movement acts on the camera.
		RightJoyStick.GetComponent<EasyJoystick>().YAxisTransform = FPSCamera.transform;
		// Makes the left stick's X input apply as a local rotation. The clamp below acts on that
		// rotation.
		LeftJoyStick.GetComponent<EasyJoystick>().XTI  =   EasyJoystick.PropertiesInfluenced.RotateLocal;
		// The clamp must be switched on, or the MIN and MAX values stored below have no effect on
		// the left stick.
		LeftJoyStick.GetComponent<EasyJoystick>().enableXClamp = true;
		LeftJoyStick.GetComponent<EasyJoystick>().clampXMin = MIN;
		LeftJoyStick.GetComponent<EasyJoystick>().clampXMax = MAX;
		
	} 
	
	/// <summary>
	/// Builds one tree stand from the given prefab at treestand_pos and turns it to the Euler
	/// angles in treestand_rot. It also enables or disables food throwing on the camera according
	/// to can_throw_food. It does not move the player; the callers follow it with PlayerSetUp.
	/// </summary>
	public void SetupTreeStand( Vector3 treestand_pos , Vector3 treestand_rot , GameObject standPrefab , bool can_throw_food )
    {
		// This switch is set before the stand exists, so food throwing matches the hunt even if
		// Instantiate then fails.
		FPSCamera.GetComponent<ThrowFood>().enabled = can_throw_food;
		tree_stand_pos = treestand_pos;
		
		// The stand is created with no rotation first. Its final orientation is applied two
		// statements later.
		TreeStand = Instantiate( standPrefab  , tree_stand_pos , Quaternion.identity )as GameObject;
		rot = TreeStand.transform.rotation.eulerAngles;
		rot = treestand_rot;
		// The angles are treated as degrees. For example, treestand_rot (0, 90, 0) leaves the
		// stand level and turned 90 degrees about the vertical axis.
		TreeStand.transform.rotation = Quaternion.Euler(rot.x , rot.y , rot.z); 
	}
	
	
	/// <summary>
	/// Moves the player by setting the transform's world position directly, so it teleports without
	/// any movement step. Callers run it after any stand is built.
	/// </summary>
	public void PlayerSetUp( Vector3 Pos)
	{
		Player.transform.position  = Pos;
	}
	
	
	
	/// <summary>
	/// Chooses the stand, player spot and deer set-up from the current area and hunt type. Called
	/// once from Awake, it only acts when currentArea is 1 or 2. Within an area, hunt types 1 to 3
	/// read their own tables, and type 4 reads the tournament day lists. A location string other
	/// than "treestand" or "stalk" matches no case, so nothing is placed.
	/// </summary>
	public void PlaceLevelElement()
	{
		
		
		// Area 1 uses the ProgressionHuntManager and HuntListStringCSV tables. Area 2 is handled
		// by the separate block further down.
		if(SnapToCenter.currentArea == 1)
		{
		
			// Stays empty if the hunt type matches no branch below, and an empty value means the
			// non-stampede path.
			string DeerType =  string.Empty;
			// The guard skips progression hunt number 0, which would otherwise index position -1.
			// For example, ProgressionHuntNumber 3 reads DeerBehaviour[2].
			if(MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
			{
				DeerType = ProgressionHuntManager.DeerBehaviour[ProShopManager.ProgressionHuntNumber-1].Trim();
			}
			else if(MissionManager.Hunt_type == 2)
			{
				// This branch has no guard, so cash_hunt_number must be at least 1 here. A value
				// of 0 would index -1 and throw.
				DeerType = HuntListStringCSV.CashHuntDeerBehaviour[ProShopManager.cash_hunt_number-1].Trim();
			}
			else if(MissionManager.Hunt_type == 3)
			{
				// Invitational hunt numbers are also 1-based and unguarded, so
				// Invitational_Hunt_Number 1 reads entry 0.
				DeerType = HuntListStringCSV.InvitationalHuntDeerBehaviour[ProShopManager.Invitational_Hunt_Number-1].Trim();
			}
			else if(MissionManager.Hunt_type == 4)
			{
                // Tournament hunts read deer behaviour from the progression table, indexed by
                // the tournament hunt number (1-based), not by ProgressionHuntNumber.
                DeerType = ProgressionHuntManager.DeerBehaviour[BowHunterMemory.GetTournamentHuntNum() - 1].Trim();
            }
			
			// The comparison is exact and case-sensitive, after Trim removes surrounding
			// whitespace. "Stampede" or "stampede " without trimming would fall to the else
			// branch.
			if(DeerType == "stampede")
			{
				// Static flag, so the setting stays after this scene until the next call writes it
				// again.
				DeerAIScript.isStampedeHunt = true;
				GetComponent<stampade>().enabled = true;
			}
			else
			{
				// The stampede component is also switched off explicitly, so a value left enabled
				// in the scene does not carry into a normal hunt.
				DeerAIScript.isStampedeHunt = false;
				GetComponent<stampade>().enabled = false;
			}
		
		
			// Same guard as the behaviour lookup, so progression hunt number 0 places no stand, no
			// player spot and no deer.
			if(MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
			{
				// The location string must be exactly "treestand" or "stalk" after trimming. Any
				// other value leaves the player where the scene put them.
				switch(ProgressionHuntManager.PlayerLocation[ProShopManager.ProgressionHuntNumber-1].Trim())
				{
				case "treestand":
				
					// Static flag that marks a treestand hunt. The stalk branches set it back to
					// false.
					DeerAIScript.isPlayerOnTreestand = true;
				
					// FindRandomNumber has to run first so that currentNumber holds a new value.
					// The same number both picks the stand and indexes that stand's tables.
					RandomNumber.FindRandomNumber();
					int ch = RandomNumber.currentNumber;
					// Zero vectors are the fallback. If ch matches no branch, the stand is built
					// at the origin and the player is moved to the origin.
					Vector3 tsp = new Vector3(0.0f , 0.0f , 0.0f ); 
					Vector3 tsr = new Vector3(0.0f , 0.0f , 0.0f ); 
					Vector3 pp  = new Vector3(0.0f , 0.0f , 0.0f );
			
					// Worked case: with currentNumber 2, the ch == 2 branch picks tree_stand3,
					// reads Treestand3Pos[2], Treestand3Rot[2] and Treestand3PlayerPos[2], and
					// calls RandomDeerGenerate("ts3", 3). Each stand's tables are therefore read
					// only at the slot equal to its own number.
					if(ch == 0)
					{
						Current_tree_stand = tree_stand1 ;
						tsp = ProgressionHuntManager.Treestand1Pos[RandomNumber.currentNumber];
						tsr = ProgressionHuntManager.Treestand1Rot[RandomNumber.currentNumber];
						pp  = ProgressionHuntManager.Treestand1PlayerPos[RandomNumber.currentNumber];
                        // RandomDeerGenerate gets a stand tag plus the selection number shifted to
                        // 1-based, so "ts1" is always paired with 1 in this branch.
                        if (DeerType != "stampede")
                            rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                        else
                            GetComponent<stampade>().enabled = true;

                    }
					else if(ch == 1)
					{
						Current_tree_stand = tree_stand2 ;
						tsp = ProgressionHuntManager.Treestand2Pos[RandomNumber.currentNumber];
						tsr = ProgressionHuntManager.Treestand2Rot[RandomNumber.currentNumber];
						pp  = ProgressionHuntManager.Treestand2PlayerPos[RandomNumber.currentNumber];
                        if (DeerType != "stampede")
                            rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                        else
                            GetComponent<stampade>().enabled = true;
                    }
					else if(ch == 2)
					{
						Current_tree_stand = tree_stand3 ;
						tsp = ProgressionHuntManager.Treestand3Pos[RandomNumber.currentNumber];
						tsr = ProgressionHuntManager.Treestand3Rot[RandomNumber.currentNumber];
						pp  = ProgressionHuntManager.Treestand3PlayerPos[RandomNumber.currentNumber];
                        if (DeerType != "stampede")
                            rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
                        else
                            GetComponent<stampade>().enabled = true;
                    }
					else if(ch == 3)
					{
						Current_tree_stand = tree_stand4 ;
						tsp = ProgressionHuntManager.Treestand4Pos[RandomNumber.currentNumber];
						tsr = ProgressionHuntManager.Treestand4Rot[RandomNumber.currentNumber];
						pp  = ProgressionHuntManager.Treestand4PlayerPos[RandomNumber.currentNumber];
                        if (DeerType != "stampede")
                            rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                        else
                            GetComponent<stampade>().enabled = true;
                    }
					
					// Food throwing on the stand is turned off during a stampede and on otherwise.
					// This runs after the branch, so the prefab and coordinates chosen above are
					// already set.
					if (DeerType != "stampede")
					    SetupTreeStand(tsp , tsr , Current_tree_stand , true);
					else
					    SetupTreeStand(tsp , tsr , Current_tree_stand , false);
					// Runs after the stand is built, so the player is placed on the stand's player
					// position.
					PlayerSetUp(pp);
					break;
					
				// Stalk hunts build no stand and leave ThrowFood as it was. They pick a player
				// spot from playerPos and a deer approach direction.
				case "stalk":
				
					DeerAIScript.isPlayerOnTreestand = false;
				
					// Spot selection comes from the separate RandomNumberStalkHunt counter, not
					// the RandomNumber one used for stands.
					RandomNumberStalkHunt.FindRandomNumber();
					// The integer overload of Random.Range excludes its upper bound, so
					// randDeerPos is 0 to 3 and one of the four directions is always chosen.
					int randDeerPos = Random.Range(0,4);
					string deerPosition = string.Empty;
				
					if(randDeerPos == 0)
						deerPosition = "left";
					else if(randDeerPos == 1)
						deerPosition = "right";
					else if(randDeerPos == 2)
						deerPosition = "up";
					else if(randDeerPos == 3)
						deerPosition = "down";
				
					// If this number is outside 0–9, no case matches: the player is not moved and
					// no deer are generated.
					int spawn = RandomNumberStalkHunt.currentNumber;
			 
					// Spots 0–3 use the random direction. Spots 4–6 always use "right" and 7–9
					// always use "left", so the random direction is ignored for those six.
					switch(spawn)
					{
					// In every case the player is moved first and deer are generated second. In a
					// stampede hunt, only the move happens, because the stampede component enabled
					// earlier takes over.
					case 0: 
						{
							PlayerSetUp(playerPos[0]);
                                               if(DeerType != "stampede")
							                        rp.RandomDeerGenerate (deerPosition, 3, 3);
						}
						break;
					case 1: 
						{
							PlayerSetUp(playerPos[1]);
                                               if(DeerType != "stampede")
							                        rp.RandomDeerGenerate (deerPosition, 3, 3);
						}
						break;
					case 2: 
						{
							PlayerSetUp(playerPos[2]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate (deerPosition, 3, 2);
						}
						break;
					case 3:  
						{
							PlayerSetUp(playerPos[3]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate (deerPosition, 3, 2);
						}
						break;
					case 4: 
						{
							// Worked case: spawn 4 moves the player to playerPos[4] and calls
							// RandomDeerGenerate("right", 3, 2), whatever randDeerPos was.
							PlayerSetUp(playerPos[4]);
                                               if(DeerType != "stampede")
							                        rp.RandomDeerGenerate ("right", 3, 2);
						}
						break;
					case 5:  
						{
							PlayerSetUp(playerPos[5]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 3);
						}
						break;
					case 6: 
						{
							PlayerSetUp(playerPos[6]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate ("right", 3, 2);
						}
						break;
					case 7:  
						{
							PlayerSetUp(playerPos[7]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 2);
						}
						break;
					case 8: 
						{
							PlayerSetUp(playerPos[8]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate ("left", 3, 3);
						}
						break;
					case 9: 
						{
							PlayerSetUp(playerPos[9]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate ("left", 3, 2);
						}
						break;
					}
				// Ends the "stalk" case of the outer location switch; the inner break above only
				// leaves the spawn switch.
				break;				
				}
				 
			}
			else if(MissionManager.Hunt_type == 2)
			{
 
				// Cash hunts read their location from HuntListStringCSV with the same unguarded
				// 1-based cash_hunt_number as the behaviour lookup.
				switch(HuntListStringCSV.CashHuntPlayerPosition[ProShopManager.cash_hunt_number-1].Trim())
				{
				case "treestand":
					
						DeerAIScript.isPlayerOnTreestand = true;
					
					
						// Cash hunts use the progression hunt stand tables for coordinates,
						// indexed by the same selection number as progression hunts.
						RandomNumber.FindRandomNumber();
						int chr = RandomNumber.currentNumber;
						Vector3 tspr = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 tsrr = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 ppr  = new Vector3(0.0f , 0.0f , 0.0f );
				
						// Worked case: with currentNumber 0, the ch == 0 branch uses tree_stand1
						// with Treestand1Pos[0], Treestand1Rot[0] and Treestand1PlayerPos[0], and
						// calls RandomDeerGenerate("ts1", 1) unless the hunt is a stampede.
						if(chr == 0)
						{
							Current_tree_stand = tree_stand1 ;
							tspr = ProgressionHuntManager.Treestand1Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManager.Treestand1Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManager.Treestand1PlayerPos[RandomNumber.currentNumber];
                            if (DeerType != "stampede")
                                  rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 1)
						{
							Current_tree_stand = tree_stand2 ;
							tspr = ProgressionHuntManager.Treestand2Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManager.Treestand2Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManager.Treestand2PlayerPos[RandomNumber.currentNumber];
                            if (DeerType != "stampede")
                                  rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 2)
						{
							Current_tree_stand = tree_stand3 ;
							tspr = ProgressionHuntManager.Treestand3Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManager.Treestand3Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManager.Treestand3PlayerPos[RandomNumber.currentNumber];
                            if (DeerType != "stampede")
                                 rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 3)
						{
							Current_tree_stand = tree_stand4 ;
							tspr = ProgressionHuntManager.Treestand4Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManager.Treestand4Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManager.Treestand4PlayerPos[RandomNumber.currentNumber];
                            if (DeerType != "stampede")
                                  rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                            else
                                GetComponent<stampade>().enabled = true;
                        }
						
						// Cash hunts pass true whatever DeerType holds, so food throwing stays
						// enabled on the stand even in a stampede cash hunt.
						SetupTreeStand(tspr , tsrr , Current_tree_stand , true);
						PlayerSetUp(ppr);
						break;
					
					// Same stalk procedure as progression hunts, but the third RandomDeerGenerate
					// argument per spot follows this hunt type's own pattern.
					case "stalk":
					
						DeerAIScript.isPlayerOnTreestand = false;
					
						RandomNumberStalkHunt.FindRandomNumber();
						int rand_Deer_Pos = Random.Range(0,4);
						string deerPosition = string.Empty;
					
						if(rand_Deer_Pos == 0)
							deerPosition = "left";
						else if(rand_Deer_Pos == 1)
							deerPosition = "right";
						else if(rand_Deer_Pos == 2)
							deerPosition = "up";
						else if(rand_Deer_Pos == 3)
							deerPosition = "down";
					
						int spawnr = RandomNumberStalkHunt.currentNumber;
						
					 
						// Worked case: spawn 1 moves the player to playerPos[1] and calls
						// RandomDeerGenerate with the random direction, 3 and 3. Spawn 0 uses the
						// same direction with 3 and 2.
						switch(spawnr)
						{
							case 0: 
						            {
							                  PlayerSetUp(playerPos[0]);
                                            if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 2); 
						            }
							        break;
							case 1: 
						            {
							                  PlayerSetUp(playerPos[1]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 3); 
						            }
							        break;
							case 2: 
						            {
							                 PlayerSetUp(playerPos[2]);
                                            if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 2); 
						            }
							        break;
							case 3:  
						            {
							                  PlayerSetUp(playerPos[3]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition, 3, 2); 
						            }
							        break;
							case 4: 
						            {
							                  PlayerSetUp(playerPos[4]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 2); 
						            }
							        break;
							case 5:  
						            {
							                  PlayerSetUp(playerPos[5]);
                                             if(DeerType != "stampede")
						                        rp.RandomDeerGenerate ("right", 3, 3); 
						            }
							        break;
							case 6: 
						            {
							                  PlayerSetUp(playerPos[6]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 2); 
						            }
							        break;
						    case 7:  
						            {
							                  PlayerSetUp(playerPos[7]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3); 
						            }
							        break;
						    case 8: 
						            {
							                  PlayerSetUp(playerPos[8]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 2); 
						            }
							        break;
						    case 9: 
						            {
							                  PlayerSetUp(playerPos[9]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3); 
						            }
							        break;
						}  
						break;				
				}			
				 
	 
			}
			else if(MissionManager.Hunt_type == 3)
			{
				
				// Invitational hunts read their location from HuntListStringCSV with the unguarded
				// 1-based Invitational_Hunt_Number.
				switch(HuntListStringCSV.InvitationalHuntPlayerPosition[ProShopManager.Invitational_Hunt_Number-1].Trim())
				{
				case "treestand":
		
					DeerAIScript.isPlayerOnTreestand = true;
		
		
					// As in the other treestand paths, one call to FindRandomNumber picks both the
					// prefab and the table slot.
					RandomNumber.FindRandomNumber();
					int chr = RandomNumber.currentNumber;
					Vector3 tspr = new Vector3(0.0f , 0.0f , 0.0f ); 
					Vector3 tsrr = new Vector3(0.0f , 0.0f , 0.0f ); 
					Vector3 ppr  = new Vector3(0.0f , 0.0f , 0.0f );
		
				if(chr == 0)
				{
					Current_tree_stand = tree_stand1 ;
					tspr = ProgressionHuntManager.Treestand1Pos[RandomNumber.currentNumber];
					tsrr = ProgressionHuntManager.Treestand1Rot[RandomNumber.currentNumber];
					ppr  = ProgressionHuntManager.Treestand1PlayerPos[RandomNumber.currentNumber];
                    if (DeerType != "stampede")
                        rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                    else
                        GetComponent<stampade>().enabled = true;
                }
				else if(chr == 1)
				{
					Current_tree_stand = tree_stand2 ;
					tspr = ProgressionHuntManager.Treestand2Pos[RandomNumber.currentNumber];
					tsrr = ProgressionHuntManager.Treestand2Rot[RandomNumber.currentNumber];
					ppr  = ProgressionHuntManager.Treestand2PlayerPos[RandomNumber.currentNumber];
                    if (DeerType != "stampede")
                         rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                    else
                        GetComponent<stampade>().enabled = true;
                }
				else if(chr == 2)
				{
					Current_tree_stand = tree_stand3 ;
					tspr = ProgressionHuntManager.Treestand3Pos[RandomNumber.currentNumber];
					tsrr = ProgressionHuntManager.Treestand3Rot[RandomNumber.currentNumber];
					ppr  = ProgressionHuntManager.Treestand3PlayerPos[RandomNumber.currentNumber];
                    if (DeerType != "stampede")
					{
                          rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
				    }
                    else
                        GetComponent<stampade>().enabled = true;
                }
				else if(chr == 3)
				{
					Current_tree_stand = tree_stand4 ;
					tspr = ProgressionHuntManager.Treestand4Pos[RandomNumber.currentNumber];
					tsrr = ProgressionHuntManager.Treestand4Rot[RandomNumber.currentNumber];
					ppr  = ProgressionHuntManager.Treestand4PlayerPos[RandomNumber.currentNumber];
                    if (DeerType != "stampede")
                        rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                    else
                        GetComponent<stampade>().enabled = true;
                }
		
				// Invitational hunts also pass true unconditionally, so food throwing is available
				// on the stand in stampede invitational hunts too.
				SetupTreeStand(tspr , tsrr , Current_tree_stand , true);
				PlayerSetUp(ppr);
				break;
			
				case "stalk":
				
					DeerAIScript.isPlayerOnTreestand = false;
				
					RandomNumberStalkHunt.FindRandomNumber();
					int rand_Deer_Pos = Random.Range(0,4);
					string deerPosition = string.Empty;
				
					if(rand_Deer_Pos == 0)
						deerPosition = "left" ;
					else if(rand_Deer_Pos == 1)
						deerPosition = "right";
					else if(rand_Deer_Pos == 2)
						deerPosition = "up";
					else if(rand_Deer_Pos == 3)
						deerPosition = "down";
				
					int spawnr = RandomNumberStalkHunt.currentNumber;
					
					
					
					 
					// Spots 4–9 again ignore the random direction: 4–6 use "right" and 7–9 use
					// "left", with the third argument 3 or 2 per spot.
					switch(spawnr)
					{
						case 0: 
						{
							PlayerSetUp(playerPos[0]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate (deerPosition , 3, 2); 
						}
						break;
						case 1: 
						{
							PlayerSetUp(playerPos[1]);
                                               if(DeerType != "stampede")
							                        rp.RandomDeerGenerate (deerPosition , 3, 3); 
						}
						break;
						case 2: 
						{
							PlayerSetUp(playerPos[2]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate (deerPosition , 3, 2); 
						}
						break;
						case 3:  
						{
							PlayerSetUp(playerPos[3]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate (deerPosition, 3, 2); 
						}
						break;
						case 4: 
						{
							PlayerSetUp(playerPos[4]);
                                               if(DeerType != "stampede")
							                        rp.RandomDeerGenerate ("right", 3, 2); 
						}
						break;
						case 5:  
						{
							PlayerSetUp(playerPos[5]);
                                             if(DeerType != "stampede")
						                        rp.RandomDeerGenerate ("right", 3, 3); 
						}
						break;
						case 6: 
						{
							PlayerSetUp(playerPos[6]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate ("right", 3, 2); 
						}
						break;
						case 7:  
						{
							PlayerSetUp(playerPos[7]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3); 
						}
						break;
						case 8: 
						{
							PlayerSetUp(playerPos[8]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate ("left", 3, 2); 
						}
						break;
						case 9: 
						{
							PlayerSetUp(playerPos[9]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 2); 
						}
						break;
					}  
					break;				
				}			
				 
	 
			}
			else if(MissionManager.Hunt_type == 4)
			{
				
				// Tournament hunts take their location from the day lists of FullTournamentParser,
				// not from HuntListStringCSV.
				string playerPosition = string.Empty;
				// The day flags are checked in order, day 1 to day 3, and the first equal to "YES"
				// wins. If none match, playerPosition stays empty and the switch below places
				// nothing.
				if(FullTournamentInitializer.isTournamentDay1 == "YES")
				{
					// Tournament hunt numbers are 1-based, so hunt number 2 on day 1 reads
					// day1Positions[1]. The trimmed string is then matched against "treestand" and
					// "stalk".
					playerPosition = (FullTournamentParser.day1Positions[BowHunterMemory.GetTournamentHuntNum()-1]).Trim();
				}
				else if(FullTournamentInitializer.isTournamentDay2 == "YES")
				{
					playerPosition = (FullTournamentParser.day2Positions[BowHunterMemory.GetTournamentHuntNum()-1]).Trim();
				}
				else if(FullTournamentInitializer.isTournamentDay3 == "YES")
				{
					playerPosition = (FullTournamentParser.day3Positions[BowHunterMemory.GetTournamentHuntNum()-1]).Trim();
				}
				// Logs the resolved location, which shows an empty string when no tournament day
				// flag is "YES".
				Debug.Log("LevelManager Called.... Player Loc " + playerPosition);
				// An unmatched or empty string falls through without moving the player or
				// generating deer.
				switch(playerPosition)
				{
					case "treestand":
		
						DeerAIScript.isPlayerOnTreestand = true;
		
						// Tournament treestands in area 1 use the same ProgressionHuntManager
						// coordinate tables as the other hunt types.
						RandomNumber.FindRandomNumber();
						int ch = RandomNumber.currentNumber;
						Vector3 tsp = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 tsr = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 pp  = new Vector3(0.0f , 0.0f , 0.0f );
	            
						if(ch == 0)
						{
							Current_tree_stand = tree_stand1 ;
							tsp = ProgressionHuntManager.Treestand1Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManager.Treestand1Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManager.Treestand1PlayerPos[RandomNumber.currentNumber];
                             if (DeerType != "stampede")
                                  rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 1)
						{
							Current_tree_stand = tree_stand2 ;
							tsp = ProgressionHuntManager.Treestand2Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManager.Treestand2Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManager.Treestand2PlayerPos[RandomNumber.currentNumber];
                             if (DeerType != "stampede")
                                  rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 2)
						{
							Current_tree_stand = tree_stand3 ;
							tsp = ProgressionHuntManager.Treestand3Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManager.Treestand3Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManager.Treestand3PlayerPos[RandomNumber.currentNumber];
                              if (DeerType != "stampede")
                                 rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 3)
						{
							Current_tree_stand = tree_stand4 ;
							tsp = ProgressionHuntManager.Treestand4Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManager.Treestand4Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManager.Treestand4PlayerPos[RandomNumber.currentNumber];
                              if (DeerType != "stampede")
                                  rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                                else
                                GetComponent<stampade>().enabled = true;
                        }
						// Unlike cash and invitational hunts, this path turns off food throwing
						// during a stampede, matching the progression-hunt rule.
						if (DeerType != "stampede")
						    SetupTreeStand(tsp , tsr , Current_tree_stand , true);
						else
						SetupTreeStand(tsp, tsr, Current_tree_stand, false);
						PlayerSetUp(pp);
						break;
						
					case "stalk":
					
						DeerAIScript.isPlayerOnTreestand = false;
					
						RandomNumberStalkHunt.FindRandomNumber();
						int randDeerPos = Random.Range(0,4);
						string deerPosition = string.Empty;
					
						if(randDeerPos == 0)
							deerPosition = "left";
						else if(randDeerPos == 1)
							deerPosition = "right";
						else if(randDeerPos == 2)
							deerPosition = "up";
						else if(randDeerPos == 3)
							deerPosition = "down";
					
						int spawn = RandomNumberStalkHunt.currentNumber;
				
						// Worked case: spawn 8 moves the player to playerPos[8] and calls
						// RandomDeerGenerate("left", 3, 3). Spots 0–3 use the random direction
						// with 3 then 3, 3, 2, 2.
						switch(spawn)
						{
							case 0: 
							{
								PlayerSetUp(playerPos[0]);
                                               if(DeerType != "stampede")
								                    rp.RandomDeerGenerate (deerPosition , 3, 3);
							}
							break;
							case 1: 
							{
								PlayerSetUp(playerPos[1]);
                                               if(DeerType != "stampede")
								                        rp.RandomDeerGenerate (deerPosition , 3, 3);
							}
							break;
							case 2: 
							{
								PlayerSetUp(playerPos[2]);
                                              if(DeerType != "stampede")
								                      rp.RandomDeerGenerate (deerPosition , 3, 2);
							}
							break;
							case 3:  
							{
								PlayerSetUp(playerPos[3]);
                                              if(DeerType != "stampede")
								                     rp.RandomDeerGenerate (deerPosition, 3, 2);
							}
							break;
							case 4: 
							{
								PlayerSetUp(playerPos[4]);
                                              if(DeerType != "stampede")
								                      rp.RandomDeerGenerate ("right", 3, 2);
							}
							break;
							case 5:  
							{
								PlayerSetUp(playerPos[5]);
                                             if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 3);
							}
							break;
							case 6: 
							{
								PlayerSetUp(playerPos[6]);
                                              if(DeerType != "stampede")
								                     rp.RandomDeerGenerate ("right", 3, 2);
							}
							break;
							case 7:  
							{
								PlayerSetUp(playerPos[7]);
                                             if(DeerType != "stampede")
								                    rp.RandomDeerGenerate ("left", 3, 2);
							}
							break;
							case 8: 
							{
								PlayerSetUp(playerPos[8]);
                                             if(DeerType != "stampede")
								                     rp.RandomDeerGenerate ("left", 3, 3);
							}
							break;
							case 9: 
							{
								PlayerSetUp(playerPos[9]);
                                              if(DeerType != "stampede")
								                     rp.RandomDeerGenerate ("left", 3, 2);
							}
							break;
						}  
					break;				
				}			
			}
		
		}
		// This is a separate if rather than an else, but currentArea cannot be both 1 and 2, so at
		// most one area block runs per call.
		if(SnapToCenter.currentArea == 2)
		{
		
			// Area 2 reads the R2 tables and the R2 hunt counters kept on ProShopManager.
			string DeerType = string.Empty;
			if(MissionManager.Hunt_type == 1)
			{
				// Unlike area 1, this lookup has no guard for ProgressionHuntNumberR2 being 0, so
				// the R2 progression number must be at least 1.
				DeerType = ProgressionHuntManagerR2.DeerBehaviour[ProShopManager.ProgressionHuntNumberR2-1].Trim();
			}
			else if(MissionManager.Hunt_type == 2)
			{
				DeerType = HuntListStringCSVR2.CashHuntDeerBehaviour[ProShopManager.cash_hunt_numberR2-1].Trim();	
			}
			else if(MissionManager.Hunt_type == 3)
			{
				DeerType = HuntListStringCSVR2.InvitationalHuntDeerBehaviour[ProShopManager.Invitational_Hunt_NumberR2-1].Trim();
			}
			
			// In area 2, a hunt type outside 1–3, tournament hunts included, leaves DeerType
			// empty, so it takes the non-stampede path.
			if(DeerType == "stampede")
			{
				DeerAIScript.isStampedeHunt = true;
				GetComponent<stampade>().enabled = true;
			}
			else
			{
				DeerAIScript.isStampedeHunt = false;
				GetComponent<stampade>().enabled = false;
			}
			
		
			// The progression location lookup in area 2 also relies on ProgressionHuntNumberR2
			// being at least 1.
			if(MissionManager.Hunt_type == 1)
			{
				// The location string is matched exactly against "treestand" and "stalk" after
				// trimming, as in area 1.
				switch(ProgressionHuntManagerR2.PlayerLocation[ProShopManager.ProgressionHuntNumberR2-1].Trim())
				{
				case "treestand":
					
						DeerAIScript.isPlayerOnTreestand = true;
					
						
					
						// The stand prefabs are the same four fields as in area 1, but coordinates
						// come from the ProgressionHuntManagerR2 tables.
						RandomNumber.FindRandomNumber();
						int ch = RandomNumber.currentNumber;
						Vector3 tsp = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 tsr = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 pp  = new Vector3(0.0f , 0.0f , 0.0f );
				
						if(ch == 0)
						{
							Current_tree_stand = tree_stand1 ;
							// Worked case: with currentNumber 3, the ch == 3 branch uses
							// tree_stand4 with the R2 Treestand4 tables at slot 3, and calls
							// RandomDeerGenerate("ts4", 4) unless the hunt is a stampede.
							tsp = ProgressionHuntManagerR2.Treestand1Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand1Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand1PlayerPos[RandomNumber.currentNumber];
                              if (DeerType != "stampede")
                                   rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 1)
						{
							Current_tree_stand = tree_stand2 ;
							tsp = ProgressionHuntManagerR2.Treestand2Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand2Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand2PlayerPos[RandomNumber.currentNumber];
                              if (DeerType != "stampede")
                                  rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 2)
						{
							Current_tree_stand = tree_stand3 ;
							tsp = ProgressionHuntManagerR2.Treestand3Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand3Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand3PlayerPos[RandomNumber.currentNumber];
                              if (DeerType != "stampede")
                                   rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 3)
						{
							Current_tree_stand = tree_stand4 ;
							tsp = ProgressionHuntManagerR2.Treestand4Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand4Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand4PlayerPos[RandomNumber.currentNumber];
                              if (DeerType != "stampede")
                                   rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						
						// Food throwing is turned off on the stand only in a stampede hunt, as in
						// area 1's progression path.
						if (DeerType != "stampede")
						    SetupTreeStand(tsp, tsr, Current_tree_stand, true);
						else
						{
							SetupTreeStand(tsp, tsr, Current_tree_stand, false);
						}
						PlayerSetUp(pp);
						break;
					
					// Stalk placement in area 2 chooses its argument set by testing currentArea
					// again inside this case.
					case "stalk":
					
						DeerAIScript.isPlayerOnTreestand = false;
					
						RandomNumberStalkHunt.FindRandomNumber();
						int randDeerPos = Random.Range(0,4);
						string deerPosition = string.Empty;
					
						if(randDeerPos == 0)
							deerPosition = "left";
						else if(randDeerPos == 1)
							deerPosition = "right";
						else if(randDeerPos == 2)
							deerPosition = "up";
						else if(randDeerPos == 3)
							deerPosition = "down";
					
						// The spot number from RandomNumberStalkHunt indexes playerPos, the same
						// ten-entry array that area 1 uses.
						int spawn = RandomNumberStalkHunt.currentNumber;
						 
						if(SnapToCenter.currentArea == 1)
						{
							switch(spawn)
							{
								case 0: 
								{
									PlayerSetUp(playerPos[0]);
                                                      if(DeerType != "stampede")
									                      rp.RandomDeerGenerate (deerPosition , 1, 3);
								}
								break;
								case 1: 
								{
									PlayerSetUp(playerPos[1]);
                                                      if(DeerType != "stampede")
									                       rp.RandomDeerGenerate (deerPosition , 1, 3);
								}
								break;
								case 2: 
								{
									PlayerSetUp(playerPos[2]);
                                                     if(DeerType != "stampede")
									                      rp.RandomDeerGenerate (deerPosition , 1, 3);
								}
								break;
								case 3:  
								{
									PlayerSetUp(playerPos[3]);
                                                      if(DeerType != "stampede")
									                       rp.RandomDeerGenerate (deerPosition, 1, 2);
								}
								break;
								case 4: 
								{
									PlayerSetUp(playerPos[4]);
                                                      if(DeerType != "stampede")
									                       rp.RandomDeerGenerate (deerPosition, 1, 2);
								}
								break;
								case 5:  
								{
									PlayerSetUp(playerPos[5]);
                                                     if(DeerType != "stampede")
								                          rp.RandomDeerGenerate (deerPosition, 1, 2);
								}
								break;
								case 6: 
								{
									PlayerSetUp(playerPos[6]);
                                                      if(DeerType != "stampede")
									                       rp.RandomDeerGenerate (deerPosition, 1, 2);
								}
								break;
								case 7:  
								{
									PlayerSetUp(playerPos[7]);
                                                      if(DeerType != "stampede")
									                     rp.RandomDeerGenerate (deerPosition, 1, 2);
								}
								break;
								case 8: 
								{
									PlayerSetUp(playerPos[8]);
                                                    if(DeerType != "stampede")
									                         rp.RandomDeerGenerate (deerPosition , 1, 1);
								}
								break;
						    	case 9: 
								{
									PlayerSetUp(playerPos[9]);
                                                      if(DeerType != "stampede")
									                     rp.RandomDeerGenerate (deerPosition , 1, 1);
								}
								break;
						}  
					}
					else if(SnapToCenter.currentArea == 2)
					{
						// In area 2 every spot uses the random direction, with the third argument
						// 3 or 2 per spot. For example, spawn 3 calls RandomDeerGenerate with the
						// random direction, 3 and 3.
						switch(spawn)
						{
							case 0: 
							{
								PlayerSetUp(playerPos[0]);
                                                  if(DeerType != "stampede")
								                  rp.RandomDeerGenerate (deerPosition, 3, 3);
							}
							break;
							case 1: 
							{
								PlayerSetUp(playerPos[1]);
                                                  if(DeerType != "stampede")
								                   rp.RandomDeerGenerate (deerPosition, 3, 3);
							}
							break;
							case 2: 
							{
								PlayerSetUp(playerPos[2]);
                                              if(DeerType != "stampede")
								                   rp.RandomDeerGenerate (deerPosition, 3, 2);
							}
							break;
							case 3:  
							{
								PlayerSetUp(playerPos[3]);
                                              if(DeerType != "stampede")
								                   rp.RandomDeerGenerate (deerPosition, 3, 3);
							}
							break;
							case 4: 
							{
								PlayerSetUp(playerPos[4]);
                                              if(DeerType != "stampede")
								                   rp.RandomDeerGenerate (deerPosition, 3, 2);
							}
							break;
							case 5:  
							{
								PlayerSetUp(playerPos[5]);
                                                 if(DeerType != "stampede")
							                     rp.RandomDeerGenerate (deerPosition, 3, 2);
							}
							break;
							case 6: 
							{
								PlayerSetUp(playerPos[6]);
                                                 if(DeerType != "stampede")
								                  rp.RandomDeerGenerate (deerPosition, 3, 3);
							}
							break;
							case 7:  
							{
								PlayerSetUp(playerPos[7]);
                                                 if(DeerType != "stampede")
								                     rp.RandomDeerGenerate (deerPosition, 3, 2);
							}
							break;
							case 8: 
							{
								PlayerSetUp(playerPos[8]);
                                                 if(DeerType != "stampede")
								                 rp.RandomDeerGenerate (deerPosition, 3, 3);
							}
							break;
							case 9: 
							{
								PlayerSetUp(playerPos[9]);
                                                 if(DeerType != "stampede")
								                     rp.RandomDeerGenerate (deerPosition, 3, 2);
							}
							break;
							}
					 }
						// Leaves the "stalk" case of the location switch after the area-specific
						// spawn switch.
						break;				
				}
				 
			} 
			else if(MissionManager.Hunt_type == 2)
			{
				// Area 2 cash hunts read their location from HuntListStringCSVR2 using
				// cash_hunt_numberR2, which must be at least 1.
				switch(HuntListStringCSVR2.CashHuntPlayerPosition[ProShopManager.cash_hunt_numberR2-1].Trim())
				{
				case "treestand":
					
						DeerAIScript.isPlayerOnTreestand = true;
					
						
					
						// The selection number again picks both the stand prefab and the slot in
						// the matching R2 coordinate tables.
						RandomNumber.FindRandomNumber();
						int chr = RandomNumber.currentNumber;
						Vector3 tspr = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 tsrr = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 ppr  = new Vector3(0.0f , 0.0f , 0.0f );
				
						if(chr == 0)
						{
							Current_tree_stand = tree_stand1 ;
							tspr = ProgressionHuntManagerR2.Treestand1Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand1Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand1PlayerPos[RandomNumber.currentNumber];
                                if (DeerType != "stampede")
                                    rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 1)
						{
							Current_tree_stand = tree_stand2 ;
							tspr = ProgressionHuntManagerR2.Treestand2Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand2Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand2PlayerPos[RandomNumber.currentNumber];
                                if (DeerType != "stampede")
                                    rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 2)
						{
							Current_tree_stand = tree_stand3 ;
							tspr = ProgressionHuntManagerR2.Treestand3Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand3Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand3PlayerPos[RandomNumber.currentNumber];
                                if (DeerType != "stampede")
                                    rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 3)
						{
							Current_tree_stand = tree_stand4 ;
							tspr = ProgressionHuntManagerR2.Treestand4Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand4Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand4PlayerPos[RandomNumber.currentNumber];
                                if (DeerType != "stampede")
                                    rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						
						// Area 2 cash hunts enable food throwing on the stand whatever DeerType
						// holds.
						SetupTreeStand(tspr , tsrr , Current_tree_stand , true);
						PlayerSetUp(ppr);
						break;
					
					case "stalk":
					
						DeerAIScript.isPlayerOnTreestand = false;
					
						RandomNumberStalkHunt.FindRandomNumber();
						int randDeerPos = Random.Range(0,4);
						string deerPosition = string.Empty;
					
						if(randDeerPos == 0)
							deerPosition = "left";
						else if(randDeerPos == 1)
							deerPosition = "right";
						else if(randDeerPos == 2)
							deerPosition = "up";
						else if(randDeerPos == 3)
							deerPosition = "down";
					
						int spawn = RandomNumberStalkHunt.currentNumber;
					 
						// Spots 0–3 use the random direction. Spots 4–6 use "right" and 7–9 use
						// "left"; for example, spawn 4 calls RandomDeerGenerate("right", 3, 3).
						switch(spawn)
						{
						case 0: 
						{
							PlayerSetUp(playerPos[0]);
                                                  if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 2);
						}
							break;
						case 1: 
						{
							PlayerSetUp(playerPos[1]);
                                                  if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 3);
						}
							break;
						case 2: 
						{
							PlayerSetUp(playerPos[2]);
                                                if(DeerType != "stampede")
							                     rp.RandomDeerGenerate (deerPosition , 3, 2);
						}
							break;
						case 3:  
						{
							PlayerSetUp(playerPos[3]);
                                               if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition, 3, 2);
						}
							break;
						case 4: 
						{
							PlayerSetUp(playerPos[4]);
                                              if(DeerType != "stampede")
							                       rp.RandomDeerGenerate ("right", 3, 3);
						}
							break;
						case 5:  
						{
							PlayerSetUp(playerPos[5]);
                                                   if(DeerType != "stampede")
						                         rp.RandomDeerGenerate ("right", 3, 2);
						}
							break;
						case 6: 
						{
							PlayerSetUp(playerPos[6]);
                                                  if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 2);
						}
							break;
						case 7:  
						{
							PlayerSetUp(playerPos[7]);
                                                   if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						case 8: 
						{
							PlayerSetUp(playerPos[8]);
                                                    if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3); 
						}
							break;
						case 9: 
						{
							PlayerSetUp(playerPos[9]);
                                                     if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						} 
						break;				
				}
				 
				}
				else if(MissionManager.Hunt_type == 3)
				{
						
						// Area 2 invitational hunts read their location from HuntListStringCSVR2
						// using Invitational_Hunt_NumberR2, which must be at least 1.
						switch(HuntListStringCSVR2.InvitationalHuntPlayerPosition[ProShopManager.Invitational_Hunt_NumberR2-1].Trim())
						{
						case "treestand":
			
							DeerAIScript.isPlayerOnTreestand = true;
			
						
			
							RandomNumber.FindRandomNumber();
							int chr = RandomNumber.currentNumber;
							Vector3 tspr = new Vector3(0.0f , 0.0f , 0.0f ); 
							Vector3 tsrr = new Vector3(0.0f , 0.0f , 0.0f ); 
							Vector3 ppr  = new Vector3(0.0f , 0.0f , 0.0f );
			
						if(chr == 0)
						{
							Current_tree_stand = tree_stand1 ;
							tspr = ProgressionHuntManagerR2.Treestand1Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand1Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand1PlayerPos[RandomNumber.currentNumber];
                                 if (DeerType != "stampede")
                                     rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 1)
						{
							Current_tree_stand = tree_stand2 ;
							tspr = ProgressionHuntManagerR2.Treestand2Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand2Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand2PlayerPos[RandomNumber.currentNumber];
                                 if (DeerType != "stampede")
                                    rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 2)
						{
							Current_tree_stand = tree_stand3 ;
							tspr = ProgressionHuntManagerR2.Treestand3Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand3Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand3PlayerPos[RandomNumber.currentNumber];
                                   if (DeerType != "stampede")
                                   rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(chr == 3)
						{
							Current_tree_stand = tree_stand4 ;
							tspr = ProgressionHuntManagerR2.Treestand4Pos[RandomNumber.currentNumber];
							tsrr = ProgressionHuntManagerR2.Treestand4Rot[RandomNumber.currentNumber];
							ppr  = ProgressionHuntManagerR2.Treestand4PlayerPos[RandomNumber.currentNumber];
                                   if (DeerType != "stampede")
                                        rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
			
					// Food throwing on the stand is enabled unconditionally here as well.
					SetupTreeStand(tspr , tsrr , Current_tree_stand , true);
					PlayerSetUp(ppr);
					break;
				
					case "stalk":
					
						DeerAIScript.isPlayerOnTreestand = false;
					
						RandomNumberStalkHunt.FindRandomNumber();
						int rand_Deer_Pos = Random.Range(0,4);
						string deerPosition = string.Empty;
					
						if(rand_Deer_Pos == 0)
							deerPosition = "left";
						else if(rand_Deer_Pos == 1)
							deerPosition = "right";
						else if(rand_Deer_Pos == 2)
							deerPosition = "up";
						else if(rand_Deer_Pos == 3)
							deerPosition = "down";
					
						int spawnr = RandomNumberStalkHunt.currentNumber;
						
				
					 
						// Worked case: spawn 2 moves the player to playerPos[2] and calls
						// RandomDeerGenerate with the random direction, 3 and 3. Spots 7–9 always
						// call it with "left", 3 and 3.
						switch(spawnr)
						{
							case 0: 
						{
							PlayerSetUp(playerPos[0]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 2);
						}
							break;
							case 1: 
						{
							PlayerSetUp(playerPos[1]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition, 3, 2);
						}
							break;
							case 2: 
						{
							PlayerSetUp(playerPos[2]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition, 3, 3);
						}
							break;
							case 3:  
						{
							PlayerSetUp(playerPos[3]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition, 3, 2);
						}
							break;
							case 4: 
						{
							PlayerSetUp(playerPos[4]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 3);
						}
							break;
							case 5:  
						{
							PlayerSetUp(playerPos[5]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 2);
						}
							break;
							case 6: 
						{
							PlayerSetUp(playerPos[6]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 2);
						}
							break;
						case 7:  
						{
							PlayerSetUp(playerPos[7]);
                                              if(DeerType != "stampede")
						                         rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						case 8: 
						{
							PlayerSetUp(playerPos[8]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						case 9: 
						{
							PlayerSetUp(playerPos[9]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						}  
						break;	
						
				}
 
			}
			else if(MissionManager.Hunt_type == 4)
			{
				// The tournament location is resolved from the day flags exactly as in area 1, and
				// an empty result places nothing.
				string playerPosition = string.Empty;
				if(FullTournamentInitializer.isTournamentDay1 == "YES")
				{
					playerPosition = (FullTournamentParser.day1Positions[BowHunterMemory.GetTournamentHuntNum()-1]).Trim();
				}
				else if(FullTournamentInitializer.isTournamentDay2 == "YES")
				{
					playerPosition = (FullTournamentParser.day2Positions[BowHunterMemory.GetTournamentHuntNum()-1]).Trim();
				}
				else if(FullTournamentInitializer.isTournamentDay3 == "YES")
				{
					playerPosition = (FullTournamentParser.day3Positions[BowHunterMemory.GetTournamentHuntNum()-1]).Trim();
				}
				// No log is written here, unlike the area 1 tournament path.
				switch(playerPosition)
				{
					case "treestand":
		
						DeerAIScript.isPlayerOnTreestand = true;
		
						RandomNumber.FindRandomNumber();
						int ch = RandomNumber.currentNumber;
						Vector3 tsp = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 tsr = new Vector3(0.0f , 0.0f , 0.0f ); 
						Vector3 pp  = new Vector3(0.0f , 0.0f , 0.0f );
	
						if(ch == 0)
						{
							Current_tree_stand = tree_stand1 ;
							tsp = ProgressionHuntManagerR2.Treestand1Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand1Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand1PlayerPos[RandomNumber.currentNumber];
                                if (DeerType != "stampede")
                                     rp.RandomDeerGenerate("ts1" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 1)
						{
							Current_tree_stand = tree_stand2 ;
							tsp = ProgressionHuntManagerR2.Treestand2Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand2Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand2PlayerPos[RandomNumber.currentNumber];
                                 if (DeerType != "stampede")
                                     rp.RandomDeerGenerate("ts2" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 2)
						{
							Current_tree_stand = tree_stand3 ;
							tsp = ProgressionHuntManagerR2.Treestand3Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand3Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand3PlayerPos[RandomNumber.currentNumber];
                                 if (DeerType != "stampede")
                                    rp.RandomDeerGenerate("ts3" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						else if(ch == 3)
						{
							Current_tree_stand = tree_stand4 ;
							tsp = ProgressionHuntManagerR2.Treestand4Pos[RandomNumber.currentNumber];
							tsr = ProgressionHuntManagerR2.Treestand4Rot[RandomNumber.currentNumber];
							pp  = ProgressionHuntManagerR2.Treestand4PlayerPos[RandomNumber.currentNumber];
                                 if (DeerType != "stampede")
                                    rp.RandomDeerGenerate("ts4" , (RandomNumber.currentNumber + 1));
                            else
                                 GetComponent<stampade>().enabled = true;
                        }
						
						// Area 2 tournament stands are built with food throwing on. Because
						// DeerType is left empty for tournament hunts in area 2, the stampede
						// checks in this block never take their stampede side.
						SetupTreeStand(tsp , tsr , Current_tree_stand , true);
						PlayerSetUp(pp);
						break;
						
					case "stalk":
					
						DeerAIScript.isPlayerOnTreestand = false;
					
						RandomNumberStalkHunt.FindRandomNumber();
						int randDeerPos = Random.Range(0,4);
						string deerPosition = string.Empty;
					
						if(randDeerPos == 0)
							deerPosition = "left";
						else if(randDeerPos == 1)
							deerPosition = "right";
						else if(randDeerPos == 2)
							deerPosition = "up";
						else if(randDeerPos == 3)
							deerPosition = "down";
					
						int spawn = RandomNumberStalkHunt.currentNumber;
					 
						// Spots 0–3 all use the random direction with 3 and 2. Spots 4 and 7–9 use
						// 3 and 3, and 5–6 use 3 and 2, with fixed "right" or "left" directions.
						switch(spawn)
						{
						case 0: 
						{
							PlayerSetUp(playerPos[0]);
                                              if(DeerType != "stampede")
							                     rp.RandomDeerGenerate (deerPosition , 3, 2);
						}
							break;
						case 1: 
						{
							PlayerSetUp(playerPos[1]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 2);
						}
							break;
						case 2: 
						{
							PlayerSetUp(playerPos[2]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition , 3, 2);
						}
							break;
						case 3:  
						{
							PlayerSetUp(playerPos[3]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate (deerPosition, 3, 2);
						}
							break;
						case 4: 
						{
							PlayerSetUp(playerPos[4]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("right", 3, 3);
						}
							break;
						case 5:  
						{
							PlayerSetUp(playerPos[5]);
                                             if(DeerType != "stampede")
						                      rp.RandomDeerGenerate ("right", 3, 2);
						}
							break;
						case 6: 
						{
							PlayerSetUp(playerPos[6]);
                                              if(DeerType != "stampede")
							                     rp.RandomDeerGenerate ("right", 3, 2);
						}
							break;
						case 7:  
						{
							PlayerSetUp(playerPos[7]);
                                             if(DeerType != "stampede")
							                     rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						case 8: 
						{
							PlayerSetUp(playerPos[8]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						case 9: 
						{
							PlayerSetUp(playerPos[9]);
                                              if(DeerType != "stampede")
							                      rp.RandomDeerGenerate ("left", 3, 3);
						}
							break;
						}  
						break;								
				}
			}
		
		}
		
	}
	
	
	
	/// <summary>
	/// Runs once when this component loads, so placement happens before any Start method of this
	/// object runs and without a call from outside.
	/// </summary>
	private void Awake()
	{
		// This must come before PlaceLevelElement, because every non-stampede branch calls
		// rp.RandomDeerGenerate and would otherwise use an unassigned rp.
		rp = TerrainObj.GetComponent<RandomPopuliser>();
		
		// Uses the static hunt counters and area value as they stand at load time, so other scenes
		// must set them before this scene loads.
		PlaceLevelElement();
	}
}
