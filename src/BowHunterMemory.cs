/*
 * Persists the player's game state between runs by mapping each stored value to one fixed
 * PlayerPrefs key that begins with "BowHunter_". Every member is a static pair: a setter writes
 * one int, float or string under its key, and a getter reads that same key back. Callers need no
 * instance and share state only through the preference store. No member validates, clamps or
 * combines values, so the store keeps exactly what was last written. An int or float key that was
 * never written reads back as zero, so zero also means "never set" for every numeric entry.
 * Nothing here calls PlayerPrefs.Save, so disk writes follow Unity's own flush timing.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares no fields and no Unity callbacks. Every member is static
/// and reaches storage only through PlayerPrefs, so none of them needs a scene object or an
/// instance of this class.
/// </summary>
public class BowHunterMemory : MonoBehaviour
{
    /// <summary>
    /// The constructor is empty because there is no instance state to set up, and none of the
    /// static members below read or write an instance.
    /// </summary>
    public BowHunterMemory()
    {}

    public static void SetFirstTimePlayed( int firstTimePlayed )
    {//The Main scene first run, diff. for each game, if < 1 is first time and game will run special scripts only done once per game for example tutorials
        // The value is stored exactly as given, with no increment or clamp. Writing 0 again later
        // would therefore make the next run pass the first-run test again.
        PlayerPrefs.SetInt(  "BowHunter_FirstTimePlayed", firstTimePlayed );
    }

    public static int GetFirstTimePlayed()
    {
        // GetInt yields 0 for a key never written. A fresh install therefore reads 0 here and
        // already passes the "< 1" first-run test before the setter has ever been called. Writing
        // any value of 1 or more turns that test off for every later run, because the key persists
        // across restarts.
        return PlayerPrefs.GetInt(  "BowHunter_FirstTimePlayed" );
    }

    public static void SetIntroVideoPlayed( int videoPlayed )
    {//The intro video played once in a game session. Video is diff for each game
        // Like every other key in this class, this flag is persisted. It survives an app restart
        // unless it is overwritten, so the stored value is not cleared when a session ends.
        PlayerPrefs.SetInt(  "BowHunter_IntroVideoPlayed", videoPlayed );
    }

    public static int GetIntroVideoPlayed()
    {
        // Returns 0 when the intro flag has never been written, the same as when 0 was written on
        // purpose; the two cases cannot be told apart.
        return PlayerPrefs.GetInt(  "BowHunter_IntroVideoPlayed" );
    }
    
    /// <summary>
    /// Round one keeps ten numbered cash-hunt values, each under its own key with the hunt number
    /// spelled into the string. Because there is no array or loop, supporting an eleventh hunt
    /// means adding a new setter and getter pair with a new key.
    /// </summary>
    public static void SetCashHunt1Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt1Played", cash_hunt);
    }

    public static int GetCashHunt1Played()
    {
        // Reads hunt 1's value. It is 0 until SetCashHunt1Played has stored something, and the
        // other nine getters behave the same for their own keys.
        return PlayerPrefs.GetInt("BowHunter_CashHunt1Played");
    }
    
    public static void SetCashHunt2Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt2Played", cash_hunt);
    }

    public static int GetCashHunt2Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt2Played");
    }
    
    public static void SetCashHunt3Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt3Played", cash_hunt);
    }

    public static int GetCashHunt3Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt3Played");
    }
    
    public static void SetCashHunt4Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt4Played", cash_hunt);
    }

    public static int GetCashHunt4Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt4Played");
    }
    
    public static void SetCashHunt5Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt5Played", cash_hunt);
    }

    public static int GetCashHunt5Played()
    {
        // The numbering is positional only: hunt 5's value lives solely under the
        // "CashHunt5Played" key. Nothing links it to the hunts on either side, so writing one hunt
        // never changes another.
        return PlayerPrefs.GetInt("BowHunter_CashHunt5Played");
    }
    
    public static void SetCashHunt6Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt6Played", cash_hunt);
    }

    public static int GetCashHunt6Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt6Played");
    }
    
    public static void SetCashHunt7Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt7Played", cash_hunt);
    }

    public static int GetCashHunt7Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt7Played");
    }
    
    public static void SetCashHunt8Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt8Played", cash_hunt);
    }

    public static int GetCashHunt8Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt8Played");
    }
    
    public static void SetCashHunt9Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt9Played", cash_hunt);
    }

    public static int GetCashHunt9Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt9Played");
    }
    
    public static void SetCashHunt10Played(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt10Played", cash_hunt);
    }

    /// <summary>
    /// This is the last of the round-one getters. No total or count of played hunts is kept, so
    /// code that needs one must call the getters for hunts 1 to 10 and combine the results itself.
    /// </summary>
    public static int GetCashHunt10Played()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt10Played");
    }

    //For Round 2
    public static void SetCashHunt1PlayedR2(int cash_hunt)
    {
        // Round-two keys repeat the round-one names with an "R2" suffix. Because they are separate
        // keys, progress recorded for round two never overwrites the round-one value of the same
        // hunt number, and the reverse also holds.
        PlayerPrefs.SetInt("BowHunter_CashHunt1PlayedR2", cash_hunt);
    }

    public static int GetCashHunt1PlayedR2()
    {
        // Returns 0 for any round-two hunt that has not been written yet, even if the round-one
        // hunt with the same number holds a nonzero value.
        return PlayerPrefs.GetInt("BowHunter_CashHunt1PlayedR2");
    }
    
    public static void SetCashHunt2PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt2PlayedR2", cash_hunt);
    }

    public static int GetCashHunt2PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt2PlayedR2");
    }
    
    public static void SetCashHunt3PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt3PlayedR2", cash_hunt);
    }

    public static int GetCashHunt3PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt3PlayedR2");
    }
    
    public static void SetCashHunt4PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt4PlayedR2", cash_hunt);
    }

    public static int GetCashHunt4PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt4PlayedR2");
    }
    
    public static void SetCashHunt5PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt5PlayedR2", cash_hunt);
    }

    public static int GetCashHunt5PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt5PlayedR2");
    }
    
    public static void SetCashHunt6PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt6PlayedR2", cash_hunt);
    }

    public static int GetCashHunt6PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt6PlayedR2");
    }
    
    public static void SetCashHunt7PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt7PlayedR2", cash_hunt);
    }

    public static int GetCashHunt7PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt7PlayedR2");
    }
    
    public static void SetCashHunt8PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt8PlayedR2", cash_hunt);
    }

    public static int GetCashHunt8PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt8PlayedR2");
    }
    
    public static void SetCashHunt9PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt9PlayedR2", cash_hunt);
    }

    public static int GetCashHunt9PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_CashHunt9PlayedR2");
    }
    
    public static void SetCashHunt10PlayedR2(int cash_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_CashHunt10PlayedR2", cash_hunt);
    }

    public static int GetCashHunt10PlayedR2()
    {
        // This is the tenth and last round-two getter. Rounds one and two each hold exactly ten
        // cash-hunt keys.
        return PlayerPrefs.GetInt("BowHunter_CashHunt10PlayedR2");
    }

    //prestige number special hunts
    public static void SetInvitationalHunt1Played(int inv_hunt)
    {
        // There are four invitational hunt values, stored the same way as the cash hunts: one int
        // per hunt number, with no link between them and a value of 0 until first written.
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt1Played", inv_hunt);
    }

    public static int GetInvitationalHunt1Played()
    {
        // The value is read back exactly as stored. Any meaning beyond zero versus nonzero depends
        // on what the caller chose to write.
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt1Played");
    }
    
    public static void SetInvitationalHunt2Played(int inv_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt2Played", inv_hunt);
    }

    public static int GetInvitationalHunt2Played()
    {
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt2Played");
    }
    
    public static void SetInvitationalHunt3Played(int inv_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt3Played", inv_hunt);
    }

    public static int GetInvitationalHunt3Played()
    {
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt3Played");
    }
    
    public static void SetInvitationalHunt4Played(int inv_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt4Played", inv_hunt);
    }

    public static int GetInvitationalHunt4Played()
    {
        // Invitational hunt 4 is the last in the round-one group, so only hunt numbers 1 to 4 have
        // keys.
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt4Played");
    }

    //for Round 2

    public static void SetInvitationalHunt1PlayedR2(int inv_hunt)
    {
        // The round-two invitational keys add the same "R2" suffix as the cash hunts. This keeps
        // four more independent values that the round-one invitational setters never touch.
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt1PlayedR2", inv_hunt);
    }

    public static int GetInvitationalHunt1PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt1PlayedR2");
    }
    
    public static void SetInvitationalHunt2PlayedR2(int inv_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt2PlayedR2", inv_hunt);
    }

    public static int GetInvitationalHunt2PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt2PlayedR2");
    }
    
    public static void SetInvitationalHunt3PlayedR2(int inv_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt3PlayedR2", inv_hunt);
    }

    public static int GetInvitationalHunt3PlayedR2()
    {
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt3PlayedR2");
    }
    
    public static void SetInvitationalHunt4PlayedR2(int inv_hunt)
    {
        PlayerPrefs.SetInt("BowHunter_InvitationalHunt4PlayedR2", inv_hunt);
    }

    public static int GetInvitationalHunt4PlayedR2()
    {
        // Reads the fourth and last round-two invitational value; it is 0 until written.
        return PlayerPrefs.GetInt("BowHunter_InvitationalHunt4PlayedR2");
    }

    //setting up and configurring the player's identity
    public static void SetPlayerName(string playerName)
    {// the name given on playing this game instance
        // Any earlier name is overwritten. Because GetString is called without a default, an unset
        // name reads back as an empty string, not null.
        PlayerPrefs.SetString(  "BowHunter_AvatarName", playerName );
    }

    public static string GetPlayerName()
    {
        return PlayerPrefs.GetString(  "BowHunter_AvatarName");
    }

    public static void SetPlayerGender(int gender)
    {// the gender selected when playing this game instance
        // Whatever int is passed is stored without a range check, so any code that reads the
        // gender must handle values it does not expect, including the 0 returned before any write.
        PlayerPrefs.SetInt("BowHunter_Gender", gender);
    }

    public static int GetPlayerGender()
    {
        // Returns 0 both before any write and after 0 has been written, so a stored 0 cannot show
        // whether a gender was ever chosen.
        return PlayerPrefs.GetInt("BowHunter_Gender");
    }

    public static void SetPlayerLogin(string login)
    {// the login given on playing this game instance
        // The login is kept as a string key next to the name and email. Each of the three is
        // written and read on its own, so updating one leaves the others unchanged.
        PlayerPrefs.SetString( "BowHunter_Login", login );
    }

    public static string GetPlayerLogin()
    {
        return PlayerPrefs.GetString( "BowHunter_Login");
    }

    public static void SetPlayerEmail(string playerEmail)
    {// the email given on playing this game instance
        // The email is kept in the same per-device preference store as the game progress. Clearing
        // that store removes it together with everything else in this class.
        PlayerPrefs.SetString(  "BowHunter_PlayerEmail", playerEmail );
    }

    public static string GetPlayerEmail()
    {
        return PlayerPrefs.GetString( "BowHunter_PlayerEmail");
    }

    public static void SetOBuck(int oBuck)
    {
       // The amount is stored as a plain int with no floor, so a negative balance written by a
       // caller is kept and read back unchanged.
       PlayerPrefs.SetInt(  "BowHunter_OBuck", oBuck);
    }

    public static int GetOBuck()
    {
        // Returns 0 on a fresh install, so callers that add earnings start from zero without any
        // explicit initialisation.
        return PlayerPrefs.GetInt("BowHunter_OBuck");
    }

    public static void SetGold(int gold)
    {//used for purchasing items for the shoot out hunts
        // The amount is a plain int, so the largest storable value is 2,147,483,647. In C#'s
        // default unchecked context, adding 1,000 to a stored 2,147,483,000 wraps to a negative
        // number, and this setter stores that value as it is.
        PlayerPrefs.SetInt("BowHunter_Gold", gold);
    }

    public static int GetGold()
    {
        // Updating the gold takes two separate calls, this read and then SetGold. Any change made
        // between those two calls by other code would be lost when SetGold writes.
        return PlayerPrefs.GetInt("BowHunter_Gold");
    } 

    //1.the equipment from the player brand of hunting gear
    public static void SetBowEquipped(int bowEquippped)
    {
        // There are six equipped-gear slots (bow, arrow, sight, stabilizer, quiver and
        // camouflage). Each holds one int under its own key, and each reads 0 until a value is
        // written.
        PlayerPrefs.SetInt("BowHunter_BowEquipped", bowEquippped);
    }

    public static int GetBowEquipped()
    {
        // The bow slot is independent of the Bow1 to Bow35 number, decay and decay-hunt keys
        // further down. Changing the equipped value does not touch any per-bow record.
        return PlayerPrefs.GetInt("BowHunter_BowEquipped");
    } 

    public static void SetArrowEquipped(int arrowEquippped)
    {
        PlayerPrefs.SetInt("BowHunter_ArrowEquipped", arrowEquippped);
    }

    public static int GetArrowEquipped()
    {
        // The arrow slot reads 0 until set. It has no link to the Arrow1 to Arrow18 counter keys,
        // so equipping does not change any counter.
        return PlayerPrefs.GetInt("BowHunter_ArrowEquipped");
    } 

    public static void SetSightEquipped(int sightEquippped)
    {
        PlayerPrefs.SetInt("BowHunter_SightEquipped", sightEquippped);
    }

    public static int GetSightEquipped()
    {
        // The equipped sight is separate from the Sight1 to Sight14 counts, and the two are never
        // compared or synchronised here.
        return PlayerPrefs.GetInt("BowHunter_SightEquipped");
    } 

    public static void SetStabilizerEquipped(int stabilizerEquippped)
    {
        PlayerPrefs.SetInt("BowHunter_StabilizerEquipped", stabilizerEquippped);
    }

    public static int GetStabilizerEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_StabilizerEquipped");
    } 

    public static void SetQuiverEquipped(int quiverEquippped)
    {
        PlayerPrefs.SetInt("BowHunter_QuiverEquipped", quiverEquippped);
    }

    public static int GetQuiverEquipped()
    {
        // The quiver slot is stored on its own. The seven Quiver counts below are unaffected when
        // this value changes.
        return PlayerPrefs.GetInt("BowHunter_QuiverEquipped");
    } 

    public static void SetCamouflageEquipped(int camouflageEquippped)
    {
        PlayerPrefs.SetInt("BowHunter_CamouflageEquipped", camouflageEquippped);
    }

    public static int GetCamouflageEquipped()
    {
        // The camouflage slot is stored separately from the four camo pack keys at the end of the
        // class; writing one never changes the other.
        return PlayerPrefs.GetInt("BowHunter_CamouflageEquipped");
    } 

    //2.properties for assisting in a hunt, like energy drink, battery, which have a life span
    public static void SetEnergyDrinkEquipped(int energyDrinkEquippped)
    {// the support material equipped
        // Support items are stored like the gear slots, as one int per item. Items with a timed
        // life add separate time and elapsed keys further down.
        PlayerPrefs.SetInt("BowHunter_EnergyDrinkEquipped", energyDrinkEquippped);
    }

    public static int GetEnergyDrinkEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_EnergyDrinkEquipped");
    } 

    public static void SetInfraredEquipped(int infraredEquippped)
    {
        // This key is spelled "InfraredBatteryEquipped", not after the method name. Any other code
        // that reads the raw key must use this exact string, and renaming it would leave values
        // saved under the old key unread.
        PlayerPrefs.SetInt("BowHunter_InfraredBatteryEquipped", infraredEquippped);
    }

    public static int GetInfraredEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_InfraredBatteryEquipped");
    } 

    public static void SetRangefinderEquipped(int rangefinderEquippped)
    {
        // This key begins with a lowercase "rangefinder" after the prefix. The string is stored
        // exactly as written, so other code that reaches the same entry directly must copy its
        // spelling.
        PlayerPrefs.SetInt("BowHunter_rangefinderBatteryEquipped", rangefinderEquippped);
    }

    public static int GetRangefinderEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_rangefinderBatteryEquipped");
    } 

    public static void SetRangeFinderTime(int rangefinderTime)
    {
        // The rangefinder time is stored as a whole int, while its elapsed value is a float. The
        // two are separate keys and neither setter converts to or checks against the other.
        PlayerPrefs.SetInt("BowHunter_rangefinderBatteryTime", rangefinderTime);
    }

    public static int GetRangeFinderTime()
    {
        return PlayerPrefs.GetInt("BowHunter_rangefinderBatteryTime");
    } 

    public static void SetRangeFinderTimeElapsed(float rangefinderTimeElapsed)
    {//record of the time after using 
        // Writing the elapsed time leaves the int rangefinder time untouched, and the reverse also
        // holds. Any comparison between them has to be done by the caller.
        PlayerPrefs.SetFloat("BowHunter_rangefinderBatteryTimeElapsed", rangefinderTimeElapsed);
    }

    public static float GetRangeFinderTimeElapsed()
    {
        // Returns 0f when nothing has been recorded, so an unset elapsed time looks the same as a
        // stored elapsed time of zero.
        return PlayerPrefs.GetFloat("BowHunter_rangefinderBatteryTimeElapsed");
    } 

    public static void SetHunterMunchEquipped(int hunterMunchEquippped)
    {
        // Hunter Munch is a single int stored like the other support items, with no time or
        // elapsed key of its own.
        PlayerPrefs.SetInt("BowHunter_HunterMunchEquipped", hunterMunchEquippped);
    }

    public static int GetHunterMunchEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_HunterMunchEquipped");
    } 

    public static void SetThermalEquipped(int thermalEquippped)
    {
        // This key uses a lowercase "thermal" and "Battery" in its name. The string must be used
        // exactly as written to reach the same saved value.
        PlayerPrefs.SetInt("BowHunter_thermalBatteryEquipped", thermalEquippped);
    }

    public static int GetThermalEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_thermalBatteryEquipped");
    } 

    public static void SetThermalTime(int thermalTime)
    {//the thermal life span depends on its use
        // This is an int, like the rangefinder time. A fractional value would have to be rounded
        // by the caller before it is passed in.
        PlayerPrefs.SetInt("BowHunter_thermalBatteryTime", thermalTime);
    }

    public static int GetThermalTime()
    {
        return PlayerPrefs.GetInt("BowHunter_thermalBatteryTime");
    } 

    public static void SetThermalTimeElapsed(float thermalTimeElapsed)
    {//record of the time after using
        // This float sits under its own key next to the int thermal time, and no code here relates
        // the two or resets either one.
        PlayerPrefs.SetFloat("BowHunter_thermalBatteryTimeElapsed", thermalTimeElapsed);
    }

    public static float GetThermalTimeElapsed()
    {
        // Returns 0f before the first write. It does not reset on its own, so a value saved in one
        // run is still there in the next.
        return PlayerPrefs.GetFloat("BowHunter_thermalBatteryTimeElapsed");
    } 

    //3.baits for drawing the deer towards the stake on the ground
    public static void SetSaltLickEquipped(int saltLickEquippped)
    {
        // There are two bait keys (salt lick and corn), and each is stored as one int that reads 0
        // until written.
        PlayerPrefs.SetInt("BowHunter_SaltLickEquipped", saltLickEquippped);
    }

    public static int GetSaltLickEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_SaltLickEquipped");
    } 

    public static void SetCornEquipped(int cornEquippped)
    {
        PlayerPrefs.SetInt("BowHunter_CornEquipped", cornEquippped);
    }

    public static int GetCornEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_CornEquipped");
    } 

    public static void SetOpticsEquipped(int opticsEquippped)
    {
        // The equipped optics value is separate from the Optics1 to Optics4 counts. Setting one
        // never updates the others.
        PlayerPrefs.SetInt("BowHunter_OpticsEquipped", opticsEquippped);
    }

    public static int GetOpticsEquipped()
    {
        return PlayerPrefs.GetInt("BowHunter_OpticsEquipped");
    } 

    //purchasing apperance for avatar, (purely for intereactive purpose)
    public static void SetMaleFace(int maleface)
    {
        // The face and hair choices for each gender have their own keys. Switching gender
        // therefore keeps both the male and the female choices saved, rather than one overwriting
        // the other.
        PlayerPrefs.SetInt("BowHunter_MaleFace", maleface);
    }

    public static int GetMaleFace()
    {
        return PlayerPrefs.GetInt("BowHunter_MaleFace");
    } 

    public static void SetFemaleFace(int femaleface)
    {
        // The female face is stored independently of the male face. Both can hold nonzero values
        // at the same time.
        PlayerPrefs.SetInt("BowHunter_FemaleFace", femaleface);
    }

    public static int GetFemaleFace()
    {
        return PlayerPrefs.GetInt("BowHunter_FemaleFace");
    } 

    public static void SetMaleHair(int malehair)
    {
        PlayerPrefs.SetInt("BowHunter_MaleHair", malehair);
    }

    public static int GetMaleHair()
    {
        return PlayerPrefs.GetInt("BowHunter_MaleHair");
    } 

    public static void SetFemaleHair(int femalehair)
    {
        // The female hair value is the last of the four appearance keys, and each of them reads 0
        // until written.
        PlayerPrefs.SetInt("BowHunter_FemaleHair", femalehair);
    }

    public static int GetFemaleHair()
    {
        return PlayerPrefs.GetInt("BowHunter_FemaleHair");
    } 

// The Counter records for the items available for use, as player goes on hunt with each, he has leftover materials, which is finally configured and saved
    public static void SetArrow1Counter(int arrows)
    {
        // The arrow counters are stored under keys ending in "Number" even though the methods say
        // "Counter". There are 18 of them, one per arrow number, and each reads 0 until written.
        PlayerPrefs.SetInt("BowHunter_Arrow1Number", arrows);
    }

    public static int GetArrow1Counter()
    {
        // This returns only the stored value. Spending or adding arrows means reading this value,
        // changing it, and writing it back with the matching setter.
        return PlayerPrefs.GetInt("BowHunter_Arrow1Number");
    }

    public static void SetArrow2Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow2Number", arrows);
    }

    public static int GetArrow2Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow2Number");
    }

    public static void SetArrow3Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow3Number", arrows);
    }

    public static int GetArrow3Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow3Number");
    }

    public static void SetArrow4Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow4Number", arrows);
    }

    public static int GetArrow4Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow4Number");
    }

    public static void SetArrow5Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow5Number", arrows);
    }

    public static int GetArrow5Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow5Number");
    }

    public static void SetArrow6Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow6Number", arrows);
    }

    public static int GetArrow6Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow6Number");
    }

    public static void SetArrow7Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow7Number", arrows);
    }

    public static int GetArrow7Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow7Number");
    }

    public static void SetArrow8Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow8Number", arrows);
    }

    public static int GetArrow8Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow8Number");
    }

    public static void SetArrow9Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow9Number", arrows);
    }

    public static int GetArrow9Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow9Number");
    }

    public static void SetArrow10Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow10Number", arrows);
    }

    public static int GetArrow10Counter()
    {
        // Arrow 10 uses its own key "Arrow10Number"; it is not derived from arrows 1 and 0,
        // because every key is a literal string.
        return PlayerPrefs.GetInt("BowHunter_Arrow10Number");
    }

    public static void SetArrow11Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow11Number", arrows);
    }

    public static int GetArrow11Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow11Number");
    }

    public static void SetArrow12Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow12Number", arrows);
    }

    public static int GetArrow12Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow12Number");
    }

    public static void SetArrow13Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow13Number", arrows);
    }

    public static int GetArrow13Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow13Number");
    }

    public static void SetArrow14Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow14Number", arrows);
    }

    public static int GetArrow14Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow14Number");
    }

    public static void SetArrow15Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow15Number", arrows);
    }

    public static int GetArrow15Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow15Number");
    }

    public static void SetArrow16Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow16Number", arrows);
    }

    public static int GetArrow16Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow16Number");
    }

    public static void SetArrow17Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow17Number", arrows);
    }

    public static int GetArrow17Counter()
    {
        return PlayerPrefs.GetInt("BowHunter_Arrow17Number");
    }

    public static void SetArrow18Counter(int arrows)
    {
        PlayerPrefs.SetInt("BowHunter_Arrow18Number", arrows);
    }

    public static int GetArrow18Counter()
    {
        // Arrow 18 is the highest arrow counter kept.
        return PlayerPrefs.GetInt("BowHunter_Arrow18Number");
    }

    public static void SetSight1Number(int sights)
    {
        // There are 14 sight counts, each an int under "SightNNumber" with N from 1 to 14, and
        // each reads 0 until written.
        PlayerPrefs.SetInt("BowHunter_Sight1Number", sights);
    }

    public static int GetSight1Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight1Number");
    }
    
    public static void SetSight2Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight2Number", sights);
    }

    public static int GetSight2Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight2Number");
    }
    
    public static void SetSight3Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight3Number", sights);
    }

    public static int GetSight3Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight3Number");
    }
    
    public static void SetSight4Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight4Number", sights);
    }

    public static int GetSight4Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight4Number");
    }
    
    public static void SetSight5Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight5Number", sights);
    }

    public static int GetSight5Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight5Number");
    }
    
    public static void SetSight6Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight6Number", sights);
    }

    public static int GetSight6Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight6Number");
    }
    
    public static void SetSight7Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight7Number", sights);
    }

    public static int GetSight7Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight7Number");
    }
    
    public static void SetSight8Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight8Number", sights);
    }

    public static int GetSight8Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight8Number");
    }
    
    public static void SetSight9Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight9Number", sights);
    }

    public static int GetSight9Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight9Number");
    }
    
    public static void SetSight10Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight10Number", sights);
    }

    public static int GetSight10Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight10Number");
    }
    
    public static void SetSight11Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight11Number", sights);
    }

    public static int GetSight11Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight11Number");
    }
    
    public static void SetSight12Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight12Number", sights);
    }

    public static int GetSight12Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight12Number");
    }
    
    public static void SetSight13Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight13Number", sights);
    }

    public static int GetSight13Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Sight13Number");
    }
    
    public static void SetSight14Number(int sights)
    {
        PlayerPrefs.SetInt("BowHunter_Sight14Number", sights);
    }

    public static int GetSight14Number()
    {
        // Sight 14 is the last sight count.
        return PlayerPrefs.GetInt("BowHunter_Sight14Number");
    }

    public static void SetQuiver1Number(int quivers)
    {
        // There are seven quiver counts, stored the same way as the sight counts.
        PlayerPrefs.SetInt("BowHunter_Quiver1Number", quivers);
    }

    public static int GetQuiver1Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Quiver1Number");
    }
    
    public static void SetQuiver2Number(int quivers)
    {
        PlayerPrefs.SetInt("BowHunter_Quiver2Number", quivers);
    }

    public static int GetQuiver2Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Quiver2Number");
    }
    
    public static void SetQuiver3Number(int quivers)
    {
        PlayerPrefs.SetInt("BowHunter_Quiver3Number", quivers);
    }

    public static int GetQuiver3Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Quiver3Number");
    }
    
    public static void SetQuiver4Number(int quivers)
    {
        PlayerPrefs.SetInt("BowHunter_Quiver4Number", quivers);
    }

    public static int GetQuiver4Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Quiver4Number");
    }
    
    public static void SetQuiver5Number(int quivers)
    {
        PlayerPrefs.SetInt("BowHunter_Quiver5Number", quivers);
    }

    public static int GetQuiver5Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Quiver5Number");
    }
    
    public static void SetQuiver6Number(int quivers)
    {
        PlayerPrefs.SetInt("BowHunter_Quiver6Number", quivers);
    }

    public static int GetQuiver6Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Quiver6Number");
    }
    
    public static void SetQuiver7Number(int quivers)
    {
        PlayerPrefs.SetInt("BowHunter_Quiver7Number", quivers);
    }

    public static int GetQuiver7Number()
    {
        // Quiver 7 is the highest quiver count kept.
        return PlayerPrefs.GetInt("BowHunter_Quiver7Number");
    }

    public static void SetStabilizer1Number(int stabilizer)
    {
        // There are six stabilizer counts, each an independent int that reads 0 until first
        // written.
        PlayerPrefs.SetInt("BowHunter_Stabilizer1Number", stabilizer);
    }

    public static int GetStabilizer1Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Stabilizer1Number");
    }
    
    public static void SetStabilizer2Number(int stabilizer)
    {
        PlayerPrefs.SetInt("BowHunter_Stabilizer2Number", stabilizer);
    }

    public static int GetStabilizer2Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Stabilizer2Number");
    }
    
    public static void SetStabilizer3Number(int stabilizer)
    {
        PlayerPrefs.SetInt("BowHunter_Stabilizer3Number", stabilizer);
    }

    public static int GetStabilizer3Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Stabilizer3Number");
    }
    
    public static void SetStabilizer4Number(int stabilizer)
    {
        PlayerPrefs.SetInt("BowHunter_Stabilizer4Number", stabilizer);
    }

    public static int GetStabilizer4Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Stabilizer4Number");
    }
    
    public static void SetStabilizer5Number(int stabilizer)
    {
        PlayerPrefs.SetInt("BowHunter_Stabilizer5Number", stabilizer);
    }

    public static int GetStabilizer5Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Stabilizer5Number");
    }
    
    public static void SetStabilizer6Number(int stabilizer)
    {
        PlayerPrefs.SetInt("BowHunter_Stabilizer6Number", stabilizer);
    }

    public static int GetStabilizer6Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Stabilizer6Number");
    }

    public static void SetOptics1Number(int Optics)
    {
        // There are four optics counts. Unlike the equipped-optics slot, these are numbered per
        // item.
        PlayerPrefs.SetInt("BowHunter_Optics1Number", Optics);
    }

    public static int GetOptics1Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Optics1Number");
    }
    
    public static void SetOptics2Number(int Optics)
    {
        PlayerPrefs.SetInt("BowHunter_Optics2Number", Optics);
    }

    public static int GetOptics2Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Optics2Number");
    }
    
    public static void SetOptics3Number(int Optics)
    {
        PlayerPrefs.SetInt("BowHunter_Optics3Number", Optics);
    }

    public static int GetOptics3Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Optics3Number");
    }
    
    public static void SetOptics4Number(int Optics)
    {
        PlayerPrefs.SetInt("BowHunter_Optics4Number", Optics);
    }

    public static int GetOptics4Number()
    {
        // Optics 4 is the last optics count, so only numbers 1 to 4 are kept.
        return PlayerPrefs.GetInt("BowHunter_Optics4Number");
    }

    public static void SetProgressionHuntNumber(int progressionHuntNumber)
    {//play these huntnumbers in sequence
        // Nothing here advances the number. Moving to the next hunt requires reading the value,
        // computing the next number and writing it back.
        PlayerPrefs.SetInt("BowHunter_ProgressionHuntNumber", progressionHuntNumber);
    }

    public static int GetProgressionHuntNumber()
    {
        // A fresh install reads 0, so any hunt sequence that starts at 1 has to treat 0 as "not
        // started yet".
        return PlayerPrefs.GetInt("BowHunter_ProgressionHuntNumber");
    }

//for round2
    public static void SetProgressionHuntNumberR2(int progressionHuntNumber)
    {//play these huntnumbers in sequence
        // The round-two progression number has its own key with an "R2" suffix, so advancing it
        // leaves the round-one progression untouched.
        PlayerPrefs.SetInt("BowHunter_ProgressionHuntNumberR2", progressionHuntNumber);
    }

    public static int GetProgressionhuntNumberR2()
    {
        // The getter's name has a lowercase "h" in "hunt", unlike its setter. Callers must use
        // this exact casing because C# identifiers are case-sensitive.
        return PlayerPrefs.GetInt("BowHunter_ProgressionHuntNumberR2");
    }

    public static void SetBow1Number(int bow)
    {
        // There are 35 bow numbers. Each bow N also has a Decay value and a DecayHuntNumber value
        // further down, stored under keys that share the same N.
        PlayerPrefs.SetInt("BowHunter_Bow1Number", bow);
    }

    public static int GetBow1Number()
    {
        // Returns 0 for any bow whose number was never set. A missing entry and an explicit 0 look
        // the same.
        return PlayerPrefs.GetInt("BowHunter_Bow1Number");
    }
    
    public static void SetBow2Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow2Number", bow);
    }

    public static int GetBow2Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow2Number");
    }
    
    public static void SetBow3Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow3Number", bow);
    }

    public static int GetBow3Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow3Number");
    }
    
    public static void SetBow4Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow4Number", bow);
    }

    public static int GetBow4Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow4Number");
    }
    
    public static void SetBow5Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow5Number", bow);
    }

    public static int GetBow5Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow5Number");
    }
    
    public static void SetBow6Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow6Number", bow);
    }

    public static int GetBow6Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow6Number");
    }
    
    public static void SetBow7Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow7Number", bow);
    }

    public static int GetBow7Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow7Number");
    }
    
    public static void SetBow8Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow8Number", bow);
    }

    public static int GetBow8Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow8Number");
    }
    
    public static void SetBow9Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow9Number", bow);
    }

    public static int GetBow9Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow9Number");
    }
    
    public static void SetBow10Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow10Number", bow);
    }

    public static int GetBow10Number()
    {
        // For example, bow 10's three values live under "BowHunter_Bow10Number",
        // "BowHunter_Bow10Decay" and "BowHunter_Bow10DecayHuntNumber", and nothing updates them
        // together.
        return PlayerPrefs.GetInt("BowHunter_Bow10Number");
    }
    
    public static void SetBow11Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow11Number", bow);
    }

    public static int GetBow11Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow11Number");
    }
    
    public static void SetBow12Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow12Number", bow);
    }

    public static int GetBow12Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow12Number");
    }
    
    public static void SetBow13Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow13Number", bow);
    }

    public static int GetBow13Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow13Number");
    }
    
    public static void SetBow14Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow14Number", bow);
    }

    public static int GetBow14Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow14Number");
    }
    
    public static void SetBow15Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow15Number", bow);
    }

    public static int GetBow15Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow15Number");
    }
    
    public static void SetBow16Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow16Number", bow);
    }

    public static int GetBow16Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow16Number");
    }
    
    public static void SetBow17Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow17Number", bow);
    }

    public static int GetBow17Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow17Number");
    }
    
    public static void SetBow18Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow18Number", bow);
    }

    public static int GetBow18Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow18Number");
    }
    
    public static void SetBow19Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow19Number", bow);
    }

    public static int GetBow19Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow19Number");
    }
    
    public static void SetBow20Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow20Number", bow);
    }

    public static int GetBow20Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow20Number");
    }
    
    public static void SetBow21Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow21Number", bow);
    }

    public static int GetBow21Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow21Number");
    }
    
    public static void SetBow22Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow22Number", bow);
    }

    public static int GetBow22Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow22Number");
    }
    
    public static void SetBow23Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow23Number", bow);
    }

    public static int GetBow23Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow23Number");
    }
    
    public static void SetBow24Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow24Number", bow);
    }

    public static int GetBow24Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow24Number");
    }
    
    public static void SetBow25Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow25Number", bow);
    }

    public static int GetBow25Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow25Number");
    }
    
    public static void SetBow26Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow26Number", bow);
    }

    public static int GetBow26Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow26Number");
    }
    
    public static void SetBow27Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow27Number", bow);
    }

    public static int GetBow27Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow27Number");
    }
    
    public static void SetBow28Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow28Number", bow);
    }

    public static int GetBow28Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow28Number");
    }
    
    public static void SetBow29Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow29Number", bow);
    }

    public static int GetBow29Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow29Number");
    }
    
    public static void SetBow30Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow30Number", bow);
    }

    public static int GetBow30Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow30Number");
    }
    
    public static void SetBow31Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow31Number", bow);
    }

    public static int GetBow31Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow31Number");
    }
    
    public static void SetBow32Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow32Number", bow);
    }

    public static int GetBow32Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow32Number");
    }
    
    public static void SetBow33Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow33Number", bow);
    }

    public static int GetBow33Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow33Number");
    }
    
    public static void SetBow34Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow34Number", bow);
    }

    public static int GetBow34Number()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow34Number");
    }
    
    public static void SetBow35Number(int bow)
    {
        PlayerPrefs.SetInt("BowHunter_Bow35Number", bow);
    }

    public static int GetBow35Number()
    {
        // Bow 35 is the highest bow number kept.
        return PlayerPrefs.GetInt("BowHunter_Bow35Number");
    }

// The player identity in the game instance
    public static void SetPlayerID(int playerID)
    {
        // The player ID sits among the bow keys in the file but is unrelated to them. It is one
        // int that reads 0 until written.
        PlayerPrefs.SetInt("BowHunter_playerID", playerID);
    }

    public static int GetPlayerID()
    {
        return PlayerPrefs.GetInt("BowHunter_playerID");
    }

    public static void SetBow1Decay(int decay)
    {
        // There are 35 decay values, one for each bow number. Writing a bow's decay does not
        // change its Number or DecayHuntNumber, so callers must keep all three in step themselves.
        PlayerPrefs.SetInt("BowHunter_Bow1Decay", decay);
    }

    public static int GetBow1Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow1Decay");
    }
    
    public static void SetBow2Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow2Decay", decay);
    }

    public static int GetBow2Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow2Decay");
    }
    
    public static void SetBow3Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow3Decay", decay);
    }

    public static int GetBow3Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow3Decay");
    }
    
    public static void SetBow4Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow4Decay", decay);
    }

    public static int GetBow4Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow4Decay");
    }
    
    public static void SetBow5Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow5Decay", decay);
    }

    public static int GetBow5Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow5Decay");
    }
    
    public static void SetBow6Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow6Decay", decay);
    }

    public static int GetBow6Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow6Decay");
    }
    
    public static void SetBow7Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow7Decay", decay);
    }

    public static int GetBow7Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow7Decay");
    }
    
    public static void SetBow8Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow8Decay", decay);
    }

    public static int GetBow8Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow8Decay");
    }
    
    public static void SetBow9Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow9Decay", decay);
    }

    public static int GetBow9Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow9Decay");
    }
    
    public static void SetBow10Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow10Decay", decay);
    }

    public static int GetBow10Decay()
    {
        // Bow 10's decay is read from its own key, and nothing here derives it from the hunt
        // number stored for the same bow.
        return PlayerPrefs.GetInt("BowHunter_Bow10Decay");
    }
    
    public static void SetBow11Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow11Decay", decay);
    }

    public static int GetBow11Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow11Decay");
    }
    
    public static void SetBow12Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow12Decay", decay);
    }

    public static int GetBow12Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow12Decay");
    }
    
    public static void SetBow13Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow13Decay", decay);
    }

    public static int GetBow13Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow13Decay");
    }
    
    public static void SetBow14Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow14Decay", decay);
    }

    public static int GetBow14Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow14Decay");
    }
    
    public static void SetBow15Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow15Decay", decay);
    }

    public static int GetBow15Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow15Decay");
    }
    
    public static void SetBow16Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow16Decay", decay);
    }

    public static int GetBow16Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow16Decay");
    }
    
    public static void SetBow17Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow17Decay", decay);
    }

    public static int GetBow17Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow17Decay");
    }
    
    public static void SetBow18Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow18Decay", decay);
    }

    public static int GetBow18Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow18Decay");
    }
    
    public static void SetBow19Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow19Decay", decay);
    }

    public static int GetBow19Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow19Decay");
    }
    
    public static void SetBow20Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow20Decay", decay);
    }

    public static int GetBow20Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow20Decay");
    }
    
    public static void SetBow21Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow21Decay", decay);
    }

    public static int GetBow21Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow21Decay");
    }
    
    public static void SetBow22Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow22Decay", decay);
    }

    public static int GetBow22Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow22Decay");
    }
    
    public static void SetBow23Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow23Decay", decay);
    }

    public static int GetBow23Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow23Decay");
    }
    
    public static void SetBow24Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow24Decay", decay);
    }

    public static int GetBow24Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow24Decay");
    }
    
    public static void SetBow25Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow25Decay", decay);
    }

    public static int GetBow25Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow25Decay");
    }
    
    public static void SetBow26Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow26Decay", decay);
    }

    public static int GetBow26Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow26Decay");
    }
    
    public static void SetBow27Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow27Decay", decay);
    }

    public static int GetBow27Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow27Decay");
    }
    
    public static void SetBow28Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow28Decay", decay);
    }

    public static int GetBow28Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow28Decay");
    }
    
    public static void SetBow29Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow29Decay", decay);
    }

    public static int GetBow29Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow29Decay");
    }
    
    public static void SetBow30Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow30Decay", decay);
    }

    public static int GetBow30Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow30Decay");
    }
    
    public static void SetBow31Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow31Decay", decay);
    }

    public static int GetBow31Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow31Decay");
    }
    
    public static void SetBow32Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow32Decay", decay);
    }

    public static int GetBow32Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow32Decay");
    }
    
    public static void SetBow33Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow33Decay", decay);
    }

    public static int GetBow33Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow33Decay");
    }
    
    public static void SetBow34Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow34Decay", decay);
    }

    public static int GetBow34Decay()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow34Decay");
    }
    
    public static void SetBow35Decay(int decay)
    {
        PlayerPrefs.SetInt("BowHunter_Bow35Decay", decay);
    }

    public static int GetBow35Decay()
    {
        // Bow 35's decay is the last decay key.
        return PlayerPrefs.GetInt("BowHunter_Bow35Decay");
    }

    public static void SetBow1DecayHuntNumber(int decayHuntNumber)
    {
        // There are 35 decay hunt numbers, parallel to the decay values. No arithmetic links the
        // decay and its hunt number here; each is read and written on its own.
        PlayerPrefs.SetInt("BowHunter_Bow1DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow1DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow1DecayHuntNumber");
    }
    
    public static void SetBow2DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow2DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow2DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow2DecayHuntNumber");
    }
    
    public static void SetBow3DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow3DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow3DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow3DecayHuntNumber");
    }
    
    public static void SetBow4DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow4DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow4DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow4DecayHuntNumber");
    }
    
    public static void SetBow5DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow5DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow5DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow5DecayHuntNumber");
    }
    
    public static void SetBow6DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow6DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow6DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow6DecayHuntNumber");
    }
    
    public static void SetBow7DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow7DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow7DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow7DecayHuntNumber");
    }
    
    public static void SetBow8DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow8DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow8DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow8DecayHuntNumber");
    }
    
    public static void SetBow9DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow9DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow9DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow9DecayHuntNumber");
    }
    
    public static void SetBow10DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow10DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow10DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow10DecayHuntNumber");
    }
    
    public static void SetBow11DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow11DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow11DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow11DecayHuntNumber");
    }
    
    public static void SetBow12DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow12DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow12DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow12DecayHuntNumber");
    }
    
    public static void SetBow13DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow13DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow13DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow13DecayHuntNumber");
    }
    
    public static void SetBow14DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow14DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow14DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow14DecayHuntNumber");
    }
    
    public static void SetBow15DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow15DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow15DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow15DecayHuntNumber");
    }
    
    public static void SetBow16DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow16DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow16DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow16DecayHuntNumber");
    }
    
    public static void SetBow17DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow17DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow17DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow17DecayHuntNumber");
    }
    
    public static void SetBow18DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow18DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow18DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow18DecayHuntNumber");
    }
    
    public static void SetBow19DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow19DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow19DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow19DecayHuntNumber");
    }
    
    public static void SetBow20DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow20DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow20DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow20DecayHuntNumber");
    }
    
    public static void SetBow21DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow21DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow21DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow21DecayHuntNumber");
    }
    
    public static void SetBow22DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow22DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow22DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow22DecayHuntNumber");
    }
    
    public static void SetBow23DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow23DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow23DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow23DecayHuntNumber");
    }
    
    public static void SetBow24DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow24DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow24DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow24DecayHuntNumber");
    }
    
    public static void SetBow25DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow25DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow25DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow25DecayHuntNumber");
    }
    
    public static void SetBow26DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow26DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow26DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow26DecayHuntNumber");
    }
    
    public static void SetBow27DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow27DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow27DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow27DecayHuntNumber");
    }
    
    public static void SetBow28DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow28DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow28DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow28DecayHuntNumber");
    }
    
    public static void SetBow29DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow29DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow29DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow29DecayHuntNumber");
    }
    
    public static void SetBow30DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow30DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow30DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow30DecayHuntNumber");
    }
    
    public static void SetBow31DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow31DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow31DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow31DecayHuntNumber");
    }
    
    public static void SetBow32DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow32DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow32DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow32DecayHuntNumber");
    }
    
    public static void SetBow33DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow33DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow33DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow33DecayHuntNumber");
    }
    
    public static void SetBow34DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow34DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow34DecayHuntNumber()
    {
        return PlayerPrefs.GetInt("BowHunter_Bow34DecayHuntNumber");
    }
    
    public static void SetBow35DecayHuntNumber(int decayHuntNumber)
    {
        PlayerPrefs.SetInt("BowHunter_Bow35DecayHuntNumber", decayHuntNumber);
    }

    public static int GetBow35DecayHuntNumber()
    {
        // This is the last decay hunt number, so all three per-bow sets end at bow 35.
        return PlayerPrefs.GetInt("BowHunter_Bow35DecayHuntNumber");
    }

//the trophy room records the awarded trophies that he collected from trophy level
    public static void SetTrophyRoomPosition1(int positionNumber)
    {
        // There are six trophy-room positions, each holding one int. The positions are fixed slots
        // numbered 1 to 6, so a seventh trophy position has no storage.
        PlayerPrefs.SetInt("BowHunter_TrophyRoomPosition1", positionNumber);
    }

    public static int GetTrophyRoomPosition1()
    {
        return PlayerPrefs.GetInt("BowHunter_TrophyRoomPosition1");
    }
    
    public static void SetTrophyRoomPosition2(int positionNumber)
    {
        PlayerPrefs.SetInt("BowHunter_TrophyRoomPosition2", positionNumber);
    }

    public static int GetTrophyRoomPosition2()
    {
        return PlayerPrefs.GetInt("BowHunter_TrophyRoomPosition2");
    }
    
    public static void SetTrophyRoomPosition3(int positionNumber)
    {
        PlayerPrefs.SetInt("BowHunter_TrophyRoomPosition3", positionNumber);
    }

    public static int GetTrophyRoomPosition3()
    {
        return PlayerPrefs.GetInt("BowHunter_TrophyRoomPosition3");
    }
    
    public static void SetTrophyRoomPosition4(int positionNumber)
    {
        PlayerPrefs.SetInt("BowHunter_TrophyRoomPosition4", positionNumber);
    }

    public static int GetTrophyRoomPosition4()
    {
        return PlayerPrefs.GetInt("BowHunter_TrophyRoomPosition4");
    }
    
    public static void SetTrophyRoomPosition5(int positionNumber)
    {
        PlayerPrefs.SetInt("BowHunter_TrophyRoomPosition5", positionNumber);
    }

    public static int GetTrophyRoomPosition5()
    {
        return PlayerPrefs.GetInt("BowHunter_TrophyRoomPosition5");
    }
    
    public static void SetTrophyRoomPosition6(int positionNumber)
    {
        PlayerPrefs.SetInt("BowHunter_TrophyRoomPosition6", positionNumber);
    }

    public static int GetTrophyRoomPosition6()
    {
        // Position 6 is the last trophy slot and reads 0 until written.
        return PlayerPrefs.GetInt("BowHunter_TrophyRoomPosition6");
    }
    
    public static void SetTrophyRoomStarted(int started)
    {
        // This flag is kept apart from the six positions, so the positions can hold values
        // whatever it says.
        PlayerPrefs.SetInt("BowHunter_TrophyRoomStarted", started);
    }

    public static int GetTrophyRoomStarted()
    {
        // Returns 0 on a fresh install, the same as an explicit 0, so "never started" and "stored
        // as not started" cannot be told apart.
        return PlayerPrefs.GetInt("BowHunter_TrophyRoomStarted");
    }

    public static void SetAppRateDontShow(int appRateDontShow)
    {//if it is rated in the initial run, it can be overlooked in the next sessions
        // The flag persists across launches, so once a nonzero value is written it stays until it
        // is overwritten.
        PlayerPrefs.SetInt("BowHunter_AppRateDontShow", appRateDontShow);
    }

    public static int GetAppRateDontShow()
    {
        // Returns 0 until written, so the rating prompt logic sees "not suppressed" on a fresh
        // install.
        return PlayerPrefs.GetInt("BowHunter_AppRateDontShow");
    }

    public static void SetAppLaunchCount(int appLaunchCount)
    {
        // The count is not incremented here. A caller must read it, add one and write it back; on
        // a fresh install that gives 0 + 1 = 1 after the first launch.
        PlayerPrefs.SetInt("BowHunter_AppLaunchCount", appLaunchCount);
    }

    public static int GetAppLaunchCount()
    {
        return PlayerPrefs.GetInt("BowHunter_AppLaunchCount");
    }

    public static void SetAppFirstLaunchedDate(float appFirstLaunchedDate)
    {//this is the marker or start date from which the minimum number of days has to elapsed for the rating windows to bump up
        // This is stored as a 32-bit float, which holds whole numbers exactly only up to
        // 16,777,216. An encoded date larger than that may read back slightly changed.
        PlayerPrefs.SetFloat("BowHunter_AppFirstLaunchedDate", appFirstLaunchedDate);
    }

    public static float GetAppFirstLaunchedDate()
    {
        // Returns 0f when no first-launch marker has been written, so a fresh install has no start
        // point until the setter is called.
        return PlayerPrefs.GetFloat("BowHunter_AppFirstLaunchedDate");
    }

    public static void SetArrowAwardNow(string arrowAward)
    {
        // The key is "StartArrowAwardCount", which does not match the method name. The value is a
        // string, so the caller decides its format and must parse it on read.
        PlayerPrefs.SetString(  "BowHunter_StartArrowAwardCount", arrowAward );
    }

    public static string GetArrowAwardNow()
    {
        // Reads back exactly the string stored under "StartArrowAwardCount"; an unset key gives an
        // empty string, not null.
        return PlayerPrefs.GetString(  "BowHunter_StartArrowAwardCount");
    }

    public static void SetLastArrowAward(string lastArrowAward)
    {
        // The last award is kept as a string under its own key, separate from the string read by
        // GetArrowAwardNow.
        PlayerPrefs.SetString(  "BowHunter_LastArrowAward", lastArrowAward );
    }

    public static string GetLastArrowAward()
    {
        return PlayerPrefs.GetString(  "BowHunter_LastArrowAward");
    }

//the picture ads counter just counts the number of it has played, so it can stop it if needed
    public static void SetAdCounter(int adCounter)
    {
        // The counter is stored as it is given; nothing here increments it or compares it with a
        // limit.
        PlayerPrefs.SetInt(  "BowHunter_AdCounter", adCounter );
    }

    public static int GetAdCounter()
    {
        // Returns 0 before any ad has been counted, so a read, add one, write sequence starts from
        // zero.
        return PlayerPrefs.GetInt(  "BowHunter_AdCounter");
    }

// the 3 day tournament records take data tha need to be saved while for eg the internet or online mode goes off. A player restart the tournament from last date, hour play
    public static void SetTournamentHuntNum(int huntNum)
    {
        // The key is spelled with two leading T's ("TTournamentHuntNum"). Only this exact string
        // reaches the saved value.
        PlayerPrefs.SetInt("BowHunter_TTournamentHuntNum", huntNum);
    }

    public static int GetTournamentHuntNum()
    {
        return PlayerPrefs.GetInt("BowHunter_TTournamentHuntNum");
    }
    
// record of the tournament hunt number
    public static void SetTournamentDay1Hunt1(int huntNum)
    {
        // There are 15 tournament slots in a grid of three days by five hunts. Each slot is an int
        // under "TournamentDayDHuntH", for example "TournamentDay2Hunt4".
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Hunt1", huntNum);
    }

    public static int GetTournamentDay1Hunt1()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Hunt1");
    }
    
    public static void SetTournamentDay1Hunt2(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Hunt2", huntNum);
    }

    public static int GetTournamentDay1Hunt2()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Hunt2");
    }
    
    public static void SetTournamentDay1Hunt3(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Hunt3", huntNum);
    }

    public static int GetTournamentDay1Hunt3()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Hunt3");
    }
    
    public static void SetTournamentDay1Hunt4(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Hunt4", huntNum);
    }

    public static int GetTournamentDay1Hunt4()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Hunt4");
    }
    
    public static void SetTournamentDay1Hunt5(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Hunt5", huntNum);
    }

    public static int GetTournamentDay1Hunt5()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Hunt5");
    }
    
    public static void SetTournamentDay2Hunt1(int huntNum)
    {
        // The day-two slots are independent of day one. Writing a day-two hunt never clears or
        // copies a day-one value.
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Hunt1", huntNum);
    }

    public static int GetTournamentDay2Hunt1()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Hunt1");
    }
    
    public static void SetTournamentDay2Hunt2(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Hunt2", huntNum);
    }

    public static int GetTournamentDay2Hunt2()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Hunt2");
    }
    
    public static void SetTournamentDay2Hunt3(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Hunt3", huntNum);
    }

    public static int GetTournamentDay2Hunt3()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Hunt3");
    }
    
    public static void SetTournamentDay2Hunt4(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Hunt4", huntNum);
    }

    public static int GetTournamentDay2Hunt4()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Hunt4");
    }
    
    public static void SetTournamentDay2Hunt5(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Hunt5", huntNum);
    }

    public static int GetTournamentDay2Hunt5()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Hunt5");
    }

    public static void SetTournamentDay3Hunt1(int huntNum)
    {
        // Day three completes the grid, which holds exactly five hunt slots per day.
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Hunt1", huntNum);
    }

    public static int GetTournamentDay3Hunt1()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Hunt1");
    }
    
    public static void SetTournamentDay3Hunt2(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Hunt2", huntNum);
    }

    public static int GetTournamentDay3Hunt2()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Hunt2");
    }
    
    public static void SetTournamentDay3Hunt3(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Hunt3", huntNum);
    }

    public static int GetTournamentDay3Hunt3()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Hunt3");
    }
    
    public static void SetTournamentDay3Hunt4(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Hunt4", huntNum);
    }

    public static int GetTournamentDay3Hunt4()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Hunt4");
    }
    
    public static void SetTournamentDay3Hunt5(int huntNum)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Hunt5", huntNum);
    }

    public static int GetTournamentDay3Hunt5()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Hunt5");
    }

    public static void SetTournamentDay1Setup(string setupDone)
    {
        // There are three per-day setup markers stored as strings. The caller defines the text,
        // and comparisons against it must match exactly.
        PlayerPrefs.SetString("BowHunter_TournamentDay1Setup", setupDone);
    }

public static string GetTournamentDay1Setup()
    {
        // An unset setup marker reads as an empty string, so any nonempty value the caller writes
        // differs from the fresh-install state.
        return PlayerPrefs.GetString("BowHunter_TournamentDay1Setup");
    }
    
    public static void SetTournamentDay2Setup(string setupDone)
    {
        PlayerPrefs.SetString("BowHunter_TournamentDay2Setup", setupDone);
    }

public static string GetTournamentDay2Setup()
    {
        return PlayerPrefs.GetString("BowHunter_TournamentDay2Setup");
    }
    
    public static void SetTournamentDay3Setup(string setupDone)
    {
        PlayerPrefs.SetString("BowHunter_TournamentDay3Setup", setupDone);
    }

public static string GetTournamentDay3Setup()
    {
        return PlayerPrefs.GetString("BowHunter_TournamentDay3Setup");
    }

    //Display whether a player has cleared a certain round and hunt number
    public static void SetTournamentHunt1Cleared(int cleared)
    {
        // These five cleared flags carry no day number, unlike the TournamentDayDHuntH slots. Only
        // one set of five exists for the whole tournament.
        PlayerPrefs.SetInt("BowHunter_TournamentHunt1Cleared", cleared);
    }

    public static int GetTournamentHunt1Cleared()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentHunt1Cleared");
    }
    
    public static void SetTournamentHunt2Cleared(int cleared)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentHunt2Cleared", cleared);
    }

    public static int GetTournamentHunt2Cleared()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentHunt2Cleared");
    }
    
    public static void SetTournamentHunt3Cleared(int cleared)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentHunt3Cleared", cleared);
    }

    public static int GetTournamentHunt3Cleared()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentHunt3Cleared");
    }
    
    public static void SetTournamentHunt4Cleared(int cleared)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentHunt4Cleared", cleared);
    }

    public static int GetTournamentHunt4Cleared()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentHunt4Cleared");
    }
    
    public static void SetTournamentHunt5Cleared(int cleared)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentHunt5Cleared", cleared);
    }

    public static int GetTournamentHunt5Cleared()
    {
        // Hunt 5 is the last of the shared cleared flags.
        return PlayerPrefs.GetInt("BowHunter_TournamentHunt5Cleared");
    }

    public static void SetTournamentDay1Cleared(int cleared)
    {
        // There are three per-day cleared flags, kept apart from the five per-hunt cleared flags
        // above.
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Cleared", cleared);
    }

    public static int GetTournamentDay1Cleared()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Cleared");
    }
    
    public static void SetTournamentDay2Cleared(int cleared)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Cleared", cleared);
    }

    public static int GetTournamentDay2Cleared()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Cleared");
    }

    public static void SetTournamentDay3Cleared(int cleared)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Cleared", cleared);
    }

    public static int GetTournamentDay3Cleared()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Cleared");
    }

    public static void SetTournament1Score( int score)
    {
        // There are three numbered tournament scores, Tournament1Score to Tournament3Score, each
        // an independent int.
        PlayerPrefs.SetInt("BowHunter_Tournament1Score", score);
    }

    public static int GetTournament1Score()
    {
        return PlayerPrefs.GetInt("BowHunter_Tournament1Score");
    } 

    public static void SetTournament2Score( int score)
    {
        PlayerPrefs.SetInt("BowHunter_Tournament2Score", score);
    }

    public static int GetTournament2Score()
    {
        return PlayerPrefs.GetInt("BowHunter_Tournament2Score");
    } 

    public static void SetTournament3Score( int score)
    {
        PlayerPrefs.SetInt("BowHunter_Tournament3Score", score);
    }

    public static int GetTournament3Score()
    {
        return PlayerPrefs.GetInt("BowHunter_Tournament3Score");
    } 
//save for non end times
    public static void SetTournament1ScoreTemp( int score)
    {
        // The temporary scores use their own keys with a "Temp" suffix, so writing one leaves the
        // matching final score unchanged.
        PlayerPrefs.SetInt("BowHunter_Tournament1ScoreTemp", score);
    }

    public static int GetTournament1ScoreTemp()
    {
        return PlayerPrefs.GetInt("BowHunter_Tournament1ScoreTemp");
    } 

    public static void SetTournament2ScoreTemp( int score)
    {
        PlayerPrefs.SetInt("BowHunter_Tournament2ScoreTemp", score);
    }

    public static int GetTournament2ScoreTemp()
    {
        return PlayerPrefs.GetInt("BowHunter_Tournament2ScoreTemp");
    } 

    public static void SetTournament3ScoreTemp( int score)
    {
        PlayerPrefs.SetInt("BowHunter_Tournament3ScoreTemp", score);
    }

    public static int GetTournament3ScoreTemp()
    {
        return PlayerPrefs.GetInt("BowHunter_Tournament3ScoreTemp");
    } 
    
    public static void SetTournamentDay1Now( int intialized)
    {//for a tournament day use, used for indicating which day is started
        // There are three per-day flags. Nothing here ensures that only one of them is set at a
        // time.
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Now", intialized);
    }

    public static int GetTournamentDay1Now()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Now");
    } 

    public static void SetTournamentDay2Now( int intialized)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Now", intialized);
    }

    public static int GetTournamentDay2Now()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Now");
    } 

    public static void SetTournamentDay3Now( int intialized)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Now", intialized);
    }

    public static int GetTournamentDay3Now()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Now");
    } 

    public static void SetTournamentIsAgreed(string agreed)
    {//the condition for playing the tournament, when player chooses the level
        // Agreement is stored as a caller-defined string; an unset key reads back as an empty
        // string.
        PlayerPrefs.SetString("BowHunter_TournamentIsAgreed", agreed);
    }

    public static string GetTournamentIsAgreed()
    {
        return PlayerPrefs.GetString("BowHunter_TournamentIsAgreed");
    }

    public static void SetTournamentDay1Score(int dayScore)
    {
        // The day scores are yet another set of keys, separate from Tournament1Score, its Temp key
        // and PresentTournamentScoreDay1. Writing one of these never updates the others.
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Score", dayScore);
    }

    public static int GetTournamentDay1Score()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Score");
    }

    public static void SetTournamentDay2Score(int dayScore)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Score", dayScore);
    }

    public static int GetTournamentDay2Score()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Score");
    }

    public static void SetTournamentDay3Score(int dayScore)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Score", dayScore);
    }

    public static int GetTournamentDay3Score()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Score");
    }

    public static void SetTournamentDay1Hour(int hour)
    {
        // The hour is stored as any int with no check against 0 to 23, so an out-of-range value is
        // kept as it is.
        PlayerPrefs.SetInt("BowHunter_TournamentDay1Hour", hour);
    }

    public static int GetTournamentDay1Hour()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay1Hour");
    } 

    public static void SetTournamentDay2Hour(int hour)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay2Hour", hour);
    }

    public static int GetTournamentDay2Hour()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay2Hour");
    } 

    public static void SetTournamentDay3Hour(int hour)
    {
        PlayerPrefs.SetInt("BowHunter_TournamentDay3Hour", hour);
    }

    public static int GetTournamentDay3Hour()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentDay3Hour");
    } 

    public static void SetTournamentID(int tournamentID)
    {
        // The tournament ID reads 0 until it is set.
        PlayerPrefs.SetInt("BowHunter_TournamentID", tournamentID);
    }

    public static int GetTournamentID()
    {
        return PlayerPrefs.GetInt("BowHunter_TournamentID");
    } 
    
    public static void SetPresentTournamentScoreDay1(int presentTournamentScoreDay1)
    {
        // The present day scores form a fourth independent score set, keyed
        // "PresentTournamentScoreDayN" for N from 1 to 3.
        PlayerPrefs.SetInt("BowHunter_PresentTournamentScoreDay1", presentTournamentScoreDay1);
    }

    public static int GetPresentTournamentScoreDay1()
    {
        return PlayerPrefs.GetInt("BowHunter_PresentTournamentScoreDay1");
    } 

    public static void SetPresentTournamentScoreDay2(int presentTournamentScoreDay2)
    {
        PlayerPrefs.SetInt("BowHunter_PresentTournamentScoreDay2", presentTournamentScoreDay2);
    }

    public static int GetPresentTournamentScoreDay2()
    {
        return PlayerPrefs.GetInt("BowHunter_PresentTournamentScoreDay2");
    } 

    public static void SetPresentTournamentScoreDay3(int presentTournamentScoreDay3)
    {
        PlayerPrefs.SetInt("BowHunter_PresentTournamentScoreDay3", presentTournamentScoreDay3);
    }

    public static int GetPresentTournamentScoreDay3()
    {
        return PlayerPrefs.GetInt("BowHunter_PresentTournamentScoreDay3");
    } 

    public static void SetTournamentRewarded(string tournamentRewarded)
    {
        // The rewarded status is a string whose text the caller chooses. It is read back exactly
        // as it was written.
        PlayerPrefs.SetString("BowHunter_TournamentRewarded", tournamentRewarded);
    }

    public static string GetTournamentRewarded()
    {
        return PlayerPrefs.GetString("BowHunter_TournamentRewarded");
    }

    public static void SetLastTournamentID( int lastTournamentID)
    {
        // On a fresh install both this value and the tournament ID read 0, so the two compare
        // equal before either one has been written.
        PlayerPrefs.SetInt("BowHunter_LastTournamentID", lastTournamentID);
    }

    public static int GetLastTournamentID()
    {
        return PlayerPrefs.GetInt("BowHunter_LastTournamentID");
    }

    public static void SetCamoPack1(int pack)
    {//keps track of purchasing packages of camouflage
        // The camo pack keys are named after the packs ("Woodland", "DarkBrush", "DarkWoodland",
        // "NorthWestern") rather than numbered, so pack N's key cannot be built from N.
        PlayerPrefs.SetInt("BowHunter_Woodland", pack);
    }
    /// <summary>
    /// The getter's name starts with a lowercase "g", unlike the other getters, and callers must
    /// use that casing.
    /// </summary>
    public static int getCamoPack1()
    {
        // Passing 0 as the default gives the same result as the one-argument GetInt used
        // elsewhere; an unset pack reads 0 either way.
        return PlayerPrefs.GetInt("BowHunter_Woodland", 0);
    }

    public static void SetCamoPack2(int pack)
    {//keps track of purchasing packages of camouflage
        PlayerPrefs.SetInt("BowHunter_DarkBrush", pack);
    }
    public static int getCamoPack2()
    {
        return PlayerPrefs.GetInt("BowHunter_DarkBrush", 0);
    }

    public static void SetCamoPack3(int pack)
    {//keps track of purchasing packages of camouflage
        PlayerPrefs.SetInt("BowHunter_DarkWoodland", pack);
    }
    public static int getCamoPack3()
    {
        return PlayerPrefs.GetInt("BowHunter_DarkWoodland", 0);
    }

    public static void SetCamoPack4(int pack)
    {//keps track of purchasing packages of camouflage
        PlayerPrefs.SetInt("BowHunter_NorthWestern", pack);
    }
    public static int getCamoPack4()
    {
        // The fourth pack is the last camo pack key.
        return PlayerPrefs.GetInt("BowHunter_NorthWestern", 0);
    }

    public static void SetPlayerPlayingRegion( int region)
    {//identifies the playig location or region
        // The region is stored as whatever int is given, with no list of allowed regions checked
        // here.
        PlayerPrefs.SetInt(  "BowHunter_RegionPlaying", region );
    }

    public static int GetPlayerPlayingRegion()
    {
        // The explicit 0 default matches every other int getter, so an unset region reads as 0.
        return PlayerPrefs.GetInt(  "BowHunter_RegionPlaying", 0 );
    }
    
}
