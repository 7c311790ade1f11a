/*
 * Declares one MonoBehaviour that holds shared data rather than behaviour: a long table of
 * constant key strings, all with a common prefix and grouped by subject (hunts played, equipped
 * gear, per-item counts, bow decay, trophy room, app rating, tournaments). It also holds mutable
 * static fields for money, item catalogue lists, hunt result messages and a descending table of
 * integers. The class only declares these: it reads or writes none of the keys and fills none of
 * the lists. Every member is static or const, so callers reach them through the type name without
 * needing an instance, and Start and Update hold no code.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Const members are copied into each caller when it is built, so editing one needs a rebuild of
/// those callers. The static fields further down are single shared copies that any code can
/// reassign while the game runs; they return to their initializers when the program starts fresh.
/// </summary>
public class Storage : MonoBehaviour{
	/// <summary>
	/// Any lookup made with these keys matches on the string value, not the constant name. Renaming
	/// a constant changes nothing at run time, but editing a value stops it matching anything
	/// recorded under the old text. String comparison is case-sensitive, so the exact casing of
	/// each value has to stay as written.
	/// </summary>
	public const string FirstTimePlayed = "BowHunter_FirstTimePlayed";
	public const string IntroVideoPlayed = "BowHunter_IntroVideoPlayed";
	/// <summary>
	/// Ten cash hunt keys and four invitational hunt keys, one per hunt. The block starting at
	/// CashHunt1PlayedR2 repeats the same fourteen with an R2 suffix, so adding a hunt means adding
	/// a key in both blocks.
	/// </summary>
	public const string CashHunt1Played = "BowHunter_CashHunt1Played";
	public const string CashHunt2Played = "BowHunter_CashHunt2Played";
	public const string CashHunt3Played = "BowHunter_CashHunt3Played";
	public const string CashHunt4Played = "BowHunter_CashHunt4Played";
	public const string CashHunt5Played = "BowHunter_CashHunt5Played";
	public const string CashHunt6Played = "BowHunter_CashHunt6Played";
	public const string CashHunt7Played = "BowHunter_CashHunt7Played";
	public const string CashHunt8Played = "BowHunter_CashHunt8Played";
	public const string CashHunt9Played = "BowHunter_CashHunt9Played";
	public const string CashHunt10Played = "BowHunter_CashHunt10Played";
	public const string InvitationalHunt1Played = "BowHunter_InvitationalHunt1Played";
	public const string InvitationalHunt2Played = "BowHunter_InvitationalHunt2Played";
	public const string InvitationalHunt3Played = "BowHunter_InvitationalHunt3Played";
	public const string InvitationalHunt4Played = "BowHunter_InvitationalHunt4Played";

	public const string CashHunt1PlayedR2 = "BowHunter_CashHunt1PlayedR2";
	public const string CashHunt2PlayedR2 = "BowHunter_CashHunt2PlayedR2";
	public const string CashHunt3PlayedR2 = "BowHunter_CashHunt3PlayedR2";
	public const string CashHunt4PlayedR2 = "BowHunter_CashHunt4PlayedR2";
	public const string CashHunt5PlayedR2 = "BowHunter_CashHunt5PlayedR2";
	public const string CashHunt6PlayedR2 = "BowHunter_CashHunt6PlayedR2";
	public const string CashHunt7PlayedR2 = "BowHunter_CashHunt7PlayedR2";
	public const string CashHunt8PlayedR2 = "BowHunter_CashHunt8PlayedR2";
	public const string CashHunt9PlayedR2 = "BowHunter_CashHunt9PlayedR2";
	public const string CashHunt10PlayedR2 = "BowHunter_CashHunt10PlayedR2";
	public const string InvitationalHunt1PlayedR2 = "BowHunter_InvitationalHunt1PlayedR2";
	public const string InvitationalHunt2PlayedR2 = "BowHunter_InvitationalHunt2PlayedR2";
	public const string InvitationalHunt3PlayedR2 = "BowHunter_InvitationalHunt3PlayedR2";
	public const string InvitationalHunt4PlayedR2 = "BowHunter_InvitationalHunt4PlayedR2";
	/// <summary>
	/// Several values differ from their constant names: this one ends in AvatarName, ArrowAwardNow
	/// maps to StartArrowAwardCount, TournamentHuntNum's value has a doubled T, and the CamoID
	/// values use pattern names instead of numbers. When tracing stored data, search for the value
	/// rather than the name.
	/// </summary>
	public const string playerNameString = "BowHunter_AvatarName";
	public const string playerGenderString = "BowHunter_Gender";
	public const string playerLoginString = "BowHunter_Login";
	public const string playerEmail = "BowHunter_PlayerEmail";
	/// <summary>
	/// Balance keys for the two currencies. The starting amounts in totalMoney and totalGold
	/// further down are separate static fields, and nothing in this class links them to these keys.
	/// </summary>
	public const string oBuckString = "BowHunter_OBuck";
	public const string goldString = "BowHunter_Gold";	
	public const string bowEquippedString = "BowHunter_BowEquipped";
	public const string arrowEquippedString = "BowHunter_ArrowEquipped";
	public const string sightEquippedString = "BowHunter_SightEquipped";
	public const string stabilizerEquippedString = "BowHunter_StabilizerEquipped";
	public const string quiverEquippedString = "BowHunter_QuiverEquipped";	
	public const string camouflageEquippedString = "BowHunter_CamouflageEquipped";
	/// <summary>
	/// Each consumable has one key. The rangefinder and thermal batteries each also get a time key
	/// and an elapsed-time key, so each battery has three. Those two groups begin with a lowercase
	/// word after the prefix, unlike their neighbours.
	/// </summary>
	public const string energyDrinkString = "BowHunter_EnergyDrinkEquipped";
	public const string infraredBatteryString = "BowHunter_InfraredBatteryEquipped";

	public const string rangefinderBatteryString = "BowHunter_rangefinderBatteryEquipped";
	public const string rangefinderBatteryTime = "BowHunter_rangefinderBatteryTime";
	public const string rangefinderBatteryTimeElapsed = "BowHunter_rangefinderBatteryTimeElapsed";

	public const string hunterMunchString = "BowHunter_HunterMunchEquipped";
	public const string thermalBatteryString = "BowHunter_thermalBatteryEquipped";
	public const string thermalBatteryTime = "BowHunter_thermalBatteryTime";
	public const string thermalBatteryTimeElapsed = "BowHunter_thermalBatteryTimeElapsed";
	public const string saltLickString = "BowHunter_SaltLickEquipped";
	public const string cornString = "BowHunter_CornEquipped";
	public const string opticsString = "BowHunter_OpticsEquipped";
	/// <summary>
	/// Face and hair are kept per gender, four keys in all, so each gender's choices sit under
	/// their own keys.
	/// </summary>
	public const string maleFace = "BowHunter_MaleFace";
	public const string maleHair = "BowHunter_MaleHair";
	public const string femaleFace = "BowHunter_FemaleFace";
	public const string femaleHair = "BowHunter_FemaleHair";
	/// <summary>
	/// A plain and an R2 progress key, matching the two hunt-played blocks above.
	/// </summary>
	public const string ProgressHuntNumber = "BowHunter_ProgressionHuntNumber";
	public const string ProgressHuntNumberR2 = "BowHunter_ProgressionHuntNumberR2";

	/// <summary>
	/// One count key per catalogue item: 18 arrows, 14 sights, 7 quivers, 6 stabilizers, 6 optics
	/// and 35 bows. The numbering starts at 1, so a caller that builds a key from a zero-based list
	/// index has to add 1 first. For example, index 0 maps to Arrow1Number.
	/// </summary>
	public const string Arrow1Number = "BowHunter_Arrow1Number";
	public const string Arrow2Number = "BowHunter_Arrow2Number";
	public const string Arrow3Number = "BowHunter_Arrow3Number";
	public const string Arrow4Number = "BowHunter_Arrow4Number";
	public const string Arrow5Number = "BowHunter_Arrow5Number";
	public const string Arrow6Number = "BowHunter_Arrow6Number";
	public const string Arrow7Number = "BowHunter_Arrow7Number";
	public const string Arrow8Number = "BowHunter_Arrow8Number";
	public const string Arrow9Number = "BowHunter_Arrow9Number";
	public const string Arrow10Number = "BowHunter_Arrow10Number";
	public const string Arrow11Number = "BowHunter_Arrow11Number";
	public const string Arrow12Number = "BowHunter_Arrow12Number";
	public const string Arrow13Number = "BowHunter_Arrow13Number";
	public const string Arrow14Number = "BowHunter_Arrow14Number";
	public const string Arrow15Number = "BowHunter_Arrow15Number";
	public const string Arrow16Number = "BowHunter_Arrow16Number";
	public const string Arrow17Number = "BowHunter_Arrow17Number";
	public const string Arrow18Number = "BowHunter_Arrow18Number";

	public const string Sight1Number = "BowHunter_Sight1Number";
	public const string Sight2Number = "BowHunter_Sight2Number";
	public const string Sight3Number = "BowHunter_Sight3Number";
	public const string Sight4Number = "BowHunter_Sight4Number";
	public const string Sight5Number = "BowHunter_Sight5Number";
	public const string Sight6Number = "BowHunter_Sight6Number";
	public const string Sight7Number = "BowHunter_Sight7Number";
	public const string Sight8Number = "BowHunter_Sight8Number";
	public const string Sight9Number = "BowHunter_Sight9Number";
	public const string Sight10Number = "BowHunter_Sight10Number";
	public const string Sight11Number = "BowHunter_Sight11Number";
	public const string Sight12Number = "BowHunter_Sight12Number";
	public const string Sight13Number = "BowHunter_Sight13Number";
	public const string Sight14Number = "BowHunter_Sight14Number";	

	public const string Quiver1Number = "BowHunter_Quiver1Number";
	public const string Quiver2Number = "BowHunter_Quiver2Number";
	public const string Quiver3Number = "BowHunter_Quiver3Number";
	public const string Quiver4Number = "BowHunter_Quiver4Number";
	public const string Quiver5Number = "BowHunter_Quiver5Number";
	public const string Quiver6Number = "BowHunter_Quiver6Number";
	public const string Quiver7Number = "BowHunter_Quiver7Number";

	public const string Stabilizer1Number = "BowHunter_Stabilizer1Number";
	public const string Stabilizer2Number = "BowHunter_Stabilizer2Number";
	public const string Stabilizer3Number = "BowHunter_Stabilizer3Number";
	public const string Stabilizer4Number = "BowHunter_Stabilizer4Number";
	public const string Stabilizer5Number = "BowHunter_Stabilizer5Number";
	public const string Stabilizer6Number = "BowHunter_Stabilizer6Number";

	public const string Optics1Number = "BowHunter_Optics1Number";
	public const string Optics2Number = "BowHunter_Optics2Number";
	public const string Optics3Number = "BowHunter_Optics3Number";
	public const string Optics4Number = "BowHunter_Optics4Number";
	public const string Optics5Number = "BowHunter_Optics5Number";
	public const string Optics6Number = "BowHunter_Optics6Number";

	/// <summary>
	/// Bows are the only items with three keys each: a count, a decay and a decay hunt number.
	/// There are 35 of each kind, numbered 1 to 35 in step, so bow 7 uses Bow7Number, Bow7Decay and
	/// Bow7DecayHuntNumber.
	/// </summary>
	public const string Bow1Number = "BowHunter_Bow1Number";
	public const string Bow2Number = "BowHunter_Bow2Number";
	public const string Bow3Number = "BowHunter_Bow3Number";
	public const string Bow4Number = "BowHunter_Bow4Number";
	public const string Bow5Number = "BowHunter_Bow5Number";
	public const string Bow6Number = "BowHunter_Bow6Number";
	public const string Bow7Number = "BowHunter_Bow7Number";
	public const string Bow8Number = "BowHunter_Bow8Number";
	public const string Bow9Number = "BowHunter_Bow9Number";
	public const string Bow10Number = "BowHunter_Bow10Number";
	public const string Bow11Number = "BowHunter_Bow11Number";
	public const string Bow12Number = "BowHunter_Bow12Number";
	public const string Bow13Number = "BowHunter_Bow13Number";
	public const string Bow14Number = "BowHunter_Bow14Number";
	public const string Bow15Number = "BowHunter_Bow15Number";
	public const string Bow16Number = "BowHunter_Bow16Number";
	public const string Bow17Number = "BowHunter_Bow17Number";
	public const string Bow18Number = "BowHunter_Bow18Number";
	public const string Bow19Number = "BowHunter_Bow19Number";
	public const string Bow20Number = "BowHunter_Bow20Number";
	public const string Bow21Number = "BowHunter_Bow21Number";
	public const string Bow22Number = "BowHunter_Bow22Number";
	public const string Bow23Number = "BowHunter_Bow23Number";
	public const string Bow24Number = "BowHunter_Bow24Number";
	public const string Bow25Number = "BowHunter_Bow25Number";
	public const string Bow26Number = "BowHunter_Bow26Number";
	public const string Bow27Number = "BowHunter_Bow27Number";
	public const string Bow28Number = "BowHunter_Bow28Number";
	public const string Bow29Number = "BowHunter_Bow29Number";
	public const string Bow30Number = "BowHunter_Bow30Number";
	public const string Bow31Number = "BowHunter_Bow31Number";
	public const string Bow32Number = "BowHunter_Bow32Number";
	public const string Bow33Number = "BowHunter_Bow33Number";
	public const string Bow34Number = "BowHunter_Bow34Number";
	public const string Bow35Number = "BowHunter_Bow35Number";

	public const string Bow1Decay = "BowHunter_Bow1Decay";
	public const string Bow2Decay = "BowHunter_Bow2Decay";
	public const string Bow3Decay = "BowHunter_Bow3Decay";
	public const string Bow4Decay = "BowHunter_Bow4Decay";
	public const string Bow5Decay = "BowHunter_Bow5Decay";
	public const string Bow6Decay = "BowHunter_Bow6Decay";
	public const string Bow7Decay = "BowHunter_Bow7Decay";
	public const string Bow8Decay = "BowHunter_Bow8Decay";
	public const string Bow9Decay = "BowHunter_Bow9Decay";
	public const string Bow10Decay = "BowHunter_Bow10Decay";
	public const string Bow11Decay = "BowHunter_Bow11Decay";
	public const string Bow12Decay = "BowHunter_Bow12Decay";
	public const string Bow13Decay = "BowHunter_Bow13Decay";
	public const string Bow14Decay = "BowHunter_Bow14Decay";
	public const string Bow15Decay = "BowHunter_Bow15Decay";
	public const string Bow16Decay = "BowHunter_Bow16Decay";
	public const string Bow17Decay = "BowHunter_Bow17Decay";
	public const string Bow18Decay = "BowHunter_Bow18Decay";
	public const string Bow19Decay = "BowHunter_Bow19Decay";
	public const string Bow20Decay = "BowHunter_Bow20Decay";
	public const string Bow21Decay = "BowHunter_Bow21Decay";
	public const string Bow22Decay = "BowHunter_Bow22Decay";
	public const string Bow23Decay = "BowHunter_Bow23Decay";
	public const string Bow24Decay = "BowHunter_Bow24Decay";
	public const string Bow25Decay = "BowHunter_Bow25Decay";
	public const string Bow26Decay = "BowHunter_Bow26Decay";
	public const string Bow27Decay = "BowHunter_Bow27Decay";
	public const string Bow28Decay = "BowHunter_Bow28Decay";
	public const string Bow29Decay = "BowHunter_Bow29Decay";
	public const string Bow30Decay = "BowHunter_Bow30Decay";
	public const string Bow31Decay = "BowHunter_Bow31Decay";
	public const string Bow32Decay = "BowHunter_Bow32Decay";
	public const string Bow33Decay = "BowHunter_Bow33Decay";
	public const string Bow34Decay = "BowHunter_Bow34Decay";
	public const string Bow35Decay = "BowHunter_Bow35Decay";

	public const string Bow1DecayHuntNumber = "BowHunter_Bow1DecayHuntNumber";
	public const string Bow2DecayHuntNumber = "BowHunter_Bow2DecayHuntNumber";
	public const string Bow3DecayHuntNumber = "BowHunter_Bow3DecayHuntNumber";
	public const string Bow4DecayHuntNumber = "BowHunter_Bow4DecayHuntNumber";
	public const string Bow5DecayHuntNumber = "BowHunter_Bow5DecayHuntNumber";
	public const string Bow6DecayHuntNumber = "BowHunter_Bow6DecayHuntNumber";
	public const string Bow7DecayHuntNumber = "BowHunter_Bow7DecayHuntNumber";
	public const string Bow8DecayHuntNumber = "BowHunter_Bow8DecayHuntNumber";
	public const string Bow9DecayHuntNumber = "BowHunter_Bow9DecayHuntNumber";
	public const string Bow10DecayHuntNumber = "BowHunter_Bow10DecayHuntNumber";
	public const string Bow11DecayHuntNumber = "BowHunter_Bow11DecayHuntNumber";
	public const string Bow12DecayHuntNumber = "BowHunter_Bow12DecayHuntNumber";
	public const string Bow13DecayHuntNumber = "BowHunter_Bow13DecayHuntNumber";
	public const string Bow14DecayHuntNumber = "BowHunter_Bow14DecayHuntNumber";
	public const string Bow15DecayHuntNumber = "BowHunter_Bow15DecayHuntNumber";
	public const string Bow16DecayHuntNumber = "BowHunter_Bow16DecayHuntNumber";
	public const string Bow17DecayHuntNumber = "BowHunter_Bow17DecayHuntNumber";
	public const string Bow18DecayHuntNumber = "BowHunter_Bow18DecayHuntNumber";
	public const string Bow19DecayHuntNumber = "BowHunter_Bow19DecayHuntNumber";
	public const string Bow20DecayHuntNumber = "BowHunter_Bow20DecayHuntNumber";
	public const string Bow21DecayHuntNumber = "BowHunter_Bow21DecayHuntNumber";
	public const string Bow22DecayHuntNumber = "BowHunter_Bow22DecayHuntNumber";
	public const string Bow23DecayHuntNumber = "BowHunter_Bow23DecayHuntNumber";
	public const string Bow24DecayHuntNumber = "BowHunter_Bow24DecayHuntNumber";

	/// <summary>
	/// The blank line above only separates 1–24 from 25–35. The numbering runs on without a gap.
	/// </summary>
	public const string Bow25DecayHuntNumber = "BowHunter_Bow25DecayHuntNumber";
	public const string Bow26DecayHuntNumber = "BowHunter_Bow26DecayHuntNumber";
	public const string Bow27DecayHuntNumber = "BowHunter_Bow27DecayHuntNumber";
	public const string Bow28DecayHuntNumber = "BowHunter_Bow28DecayHuntNumber";
	public const string Bow29DecayHuntNumber = "BowHunter_Bow29DecayHuntNumber";
	public const string Bow30DecayHuntNumber = "BowHunter_Bow30DecayHuntNumber";
	public const string Bow31DecayHuntNumber = "BowHunter_Bow31DecayHuntNumber";
	public const string Bow32DecayHuntNumber = "BowHunter_Bow32DecayHuntNumber";
	public const string Bow33DecayHuntNumber = "BowHunter_Bow33DecayHuntNumber";
	public const string Bow34DecayHuntNumber = "BowHunter_Bow34DecayHuntNumber";
	public const string Bow35DecayHuntNumber = "BowHunter_Bow35DecayHuntNumber";

	/// <summary>
	/// Six numbered trophy slot keys plus one key for whether the trophy room has started.
	/// </summary>
	public const string TrophyRoomPosition1 = "BowHunter_TrophyRoomPosition1";
	public const string TrophyRoomPosition2 = "BowHunter_TrophyRoomPosition2";
	public const string TrophyRoomPosition3 = "BowHunter_TrophyRoomPosition3";
	public const string TrophyRoomPosition4 = "BowHunter_TrophyRoomPosition4";
	public const string TrophyRoomPosition5 = "BowHunter_TrophyRoomPosition5";
	public const string TrophyRoomPosition6 = "BowHunter_TrophyRoomPosition6";
	public const string TrophyRoomStarted = "BowHunter_TrophyRoomStarted";

	/// <summary>
	/// Keys for the app rating prompt. They sit beside the constants DAYS_UNTIL_PROMPT and
	/// LAUNCHES_UNTIL_PROMPT, whose names pair with AppFirstLaunchedDate and AppLaunchCount.
	/// </summary>
	public const string AppRateDontShow = "BowHunter_AppRateDontShow";
	public const string AppLaunchCount = "BowHunter_AppLaunchCount";
	public const string AppFirstLaunchedDate = "BowHunter_AppFirstLaunchedDate";

	/// <summary>
	/// The constant is named ArrowAwardNow, but its value reads StartArrowAwardCount. Code
	/// searching stored data by text must use the value.
	/// </summary>
	public const string ArrowAwardNow = "BowHunter_StartArrowAwardCount";
	public const string LastArrowAward = "BowHunter_LastArrowAward";
	public const string AdCounter = "BowHunter_AdCounter";

/// <summary>
/// Tournament keys cover three days of five hunts each, giving 15 hunt keys. Each day also has its
/// own Setup, Cleared, Score, Now, Hour and PresentTournamentScore key. The five HuntNCleared keys
/// carry no day number, so a single set of five is shared across all three days.
/// </summary>
public const string TournamentHuntNum = "BowHunter_TTournamentHuntNum";
	public const string TournamentDay1Hunt1 = "BowHunter_TournamentDay1Hunt1";
	public const string TournamentDay1Hunt2 = "BowHunter_TournamentDay1Hunt2";
	public const string TournamentDay1Hunt3 = "BowHunter_TournamentDay1Hunt3";
	public const string TournamentDay1Hunt4 = "BowHunter_TournamentDay1Hunt4";
	public const string TournamentDay1Hunt5 = "BowHunter_TournamentDay1Hunt5";
	public const string TournamentDay2Hunt1 = "BowHunter_TournamentDay2Hunt1";
	public const string TournamentDay2Hunt2 = "BowHunter_TournamentDay2Hunt2";
	public const string TournamentDay2Hunt3 = "BowHunter_TournamentDay2Hunt3";
	public const string TournamentDay2Hunt4 = "BowHunter_TournamentDay2Hunt4";
	public const string TournamentDay2Hunt5 = "BowHunter_TournamentDay2Hunt5";
	public const string TournamentDay3Hunt1 = "BowHunter_TournamentDay3Hunt1";
	public const string TournamentDay3Hunt2 = "BowHunter_TournamentDay3Hunt2";
	public const string TournamentDay3Hunt3 = "BowHunter_TournamentDay3Hunt3";
	public const string TournamentDay3Hunt4 = "BowHunter_TournamentDay3Hunt4";
	public const string TournamentDay3Hunt5 = "BowHunter_TournamentDay3Hunt5";

	public const string TournamentDay1Setup = "BowHunter_TournamentDay1Setup";
	public const string TournamentDay2Setup = "BowHunter_TournamentDay2Setup";
	public const string TournamentDay3Setup = "BowHunter_TournamentDay3Setup";

	public const string TournamentHunt1Cleared = "BowHunter_TournamentHunt1Cleared";
	public const string TournamentHunt2Cleared = "BowHunter_TournamentHunt2Cleared";
	public const string TournamentHunt3Cleared = "BowHunter_TournamentHunt3Cleared";
	public const string TournamentHunt4Cleared = "BowHunter_TournamentHunt4Cleared";
	public const string TournamentHunt5Cleared = "BowHunter_TournamentHunt5Cleared";
	public const string TournamentDay1Cleared = "BowHunter_TournamentDay1Cleared";
	public const string TournamentDay2Cleared = "BowHunter_TournamentDay2Cleared";
	public const string TournamentDay3Cleared = "BowHunter_TournamentDay3Cleared";

	/// <summary>
	/// Each of the three tournaments has a score key and a separate Temp score key. Both are
	/// distinct from the per-day score keys listed just after them.
	/// </summary>
	public const string Tournament1Score = "BowHunter_Tournament1Score";
	public const string Tournament2Score = "BowHunter_Tournament2Score";
	public const string Tournament3Score = "BowHunter_Tournament3Score";
	public const string Tournament1ScoreTemp = "BowHunter_Tournament1ScoreTemp";
	public const string Tournament2ScoreTemp = "BowHunter_Tournament2ScoreTemp";
	public const string Tournament3ScoreTemp = "BowHunter_Tournament3ScoreTemp";
	public const string TournamentDay1Score = "BowHunter_TournamentDay1Score";
	public const string TournamentDay2Score = "BowHunter_TournamentDay2Score";
	public const string TournamentDay3Score = "BowHunter_TournamentDay3Score";

	public const string TournamentDay1Now = "BowHunter_TournamentDay1Now";
	public const string TournamentDay2Now = "BowHunter_TournamentDay2Now";
	public const string TournamentDay3Now = "BowHunter_TournamentDay3Now";
	public const string TournamentIsAgreed = "BowHunter_TournamentIsAgreed";

	public const string TournamentDay1Hour= "BowHunter_TournamentDay1Hour";
	public const string TournamentDay2Hour = "BowHunter_TournamentDay2Hour";
	public const string TournamentDay3Hour = "BowHunter_TournamentDay3Hour";

	/// <summary>
	/// Holds the current tournament id. LastTournamentID, a few lines down, is a separate key, with
	/// TournamentRewarded between them.
	/// </summary>
	public const string TournamentID = "BowHunter_TournamentID";

	public const string PresentTournamentScoreDay1 = "BowHunter_PresentTournamentScoreDay1";
	public const string PresentTournamentScoreDay2 = "BowHunter_PresentTournamentScoreDay2";
	public const string PresentTournamentScoreDay3 = "BowHunter_PresentTournamentScoreDay3";
	public const string TournamentRewarded = "BowHunter_TournamentRewarded";
	public const string LastTournamentID = "BowHunter_LastTournamentID";


	/// <summary>
	/// The camouflage values use pattern names instead of numbers. The 1 to 4 numbering exists only
	/// in the constant names.
	/// </summary>
	public const string CamoID1 = "BowHunter_Woodland";
	public const string CamoID2 = "BowHunter_DarkBrush";
	public const string CamoID3 = "BowHunter_DarkWoodland";
	public const string CamoID4 = "BowHunter_NorthWestern";

	/// <summary>
	/// A single key for the region being played, with no per-region variants.
	/// </summary>
	public const string RegionPlaying = "BowHunter_RegionPlaying";

	/// <summary>
	/// A const, so changing this address only takes effect after callers are rebuilt.
	/// APP_UPDATE_URL further down is a static field instead, and can be reassigned while the game
	/// runs.
	/// </summary>
	public const string serverLink = "http://game-server.example/";
	/// <summary>
	/// The key for the player id. Like the other keys, it is only a name and holds no id itself.
	/// </summary>
	public const string playerId = "BowHunter_playerID";
	public const string cheatName2 = "tester_two";
	public const string cheatName3 = "tester_three";
	public const string cheatName4 = "tester_four";

	/// <summary>
	/// Held as text, not a number. Any ordering comparison on it would be textual; under ordinal
	/// comparison "1.10" sorts before "1.2".
	/// </summary>
	public const string versionNumber = "1.2";

	public const string APP_TITLE = "BowHunter2015";
	public const string APP_PNAME = "com.example.bowhunter2015";

	/// <summary>
	/// Integer thresholds of 1 and 2. As consts, they are fixed for every caller at build time.
	/// </summary>
	public const int DAYS_UNTIL_PROMPT = 1;
	public const int LAUNCHES_UNTIL_PROMPT = 2;

	/// <summary>
	/// Plain static ints rather than consts. There is one copy shared by all code, any code can
	/// change it, and it returns to 10000 and 1000 whenever the program starts fresh.
	/// </summary>
	public static int totalMoney = 10000;
	public static int totalGold = 1000;

	/// <summary>
	/// The catalogue lists have no initializers, so each stays null until some code assigns it.
	/// Calling Add or reading Count before then throws a NullReferenceException. Every entry is a
	/// string, so prices, levels and stats must be parsed before any arithmetic. For example,
	/// int.Parse on a price entry turns "250" into 250.
	/// </summary>
	public static List<string> OpticsDesc;
	public static List<string> OpticsPrice_Cash;
	public static List<string> OpticsPrice_Gold;

	public static List<string> AcessoriesDesc;
	public static List<string> Acessories_Cash;
	public static List<string> Acessories_Gold;



	/// <summary>
	/// Bow attributes are spread across nine separate lists instead of one record type. Nothing
	/// here ties their lengths or their order together. Code that reads bow N across them depends
	/// on all nine being filled in the same order and to the same length.
	/// </summary>
	public static List<string> BowID;
	public static List<string> BowName;
	public static List<string> BowFPS;
	public static List<string> DrawWeight;
	public static List<string> HitPower;
	public static List<string> BowRange; 
	public static List<string> BowDesc;
	public static List<string> BowPrice_Cash;
	public static List<string> BowPrice_Gold;

	/// <summary>
	/// Arrows, quivers, sights and stabilizers use the same one-list-per-attribute layout. Arrows
	/// have three lists the others lack: ArrowID, Arrow_wt and Arrow_breakPt.
	/// </summary>
	public static List<string> ArrowID;
	public static List<string> ArrowName;
	public static List<string> ArrowPrice_Cash;
	public static List<string> ArrowPrice_Gold;
	public static List<string> Arrow_ReqLevel;
	public static List<string> Arrow_wt;
	public static List<string> Arrow_breakPt;
	public static List<string> ArrowDesc;

	public static List<string> QuiverName;
	public static List<string> QuiverPrice_Cash;
	public static List<string> QuiverPrice_Gold;
	public static List<string> Quiver_ReqLevel;
	public static List<string> QuiverDesc;

	public static List<string> SightName;
	public static List<string> SightPrice_Cash;
	public static List<string> SightPrice_Gold;
	public static List<string> Sight_ReqLevel;
	public static List<string> SightDesc;

	public static List<string> StabilizerName;
	public static List<string> StabilizerPrice_Cash;
	public static List<string> StabilizerPrice_Gold;
	public static List<string> Stabilizer_ReqLevel;
	public static List<string> StabilizerDesc;
	
	/// <summary>
	/// Floats starting at 0, unlike the int totals above. Adding one into an int total needs an
	/// explicit cast, which truncates toward zero, so 12.9 becomes 12.
	/// </summary>
	public static float levelMoney = 0;
	public static float levelGold = 0;

	/// <summary>
	/// Three consecutive values, 24 to 26, held as mutable statics. They are separate from the
	/// TournamentID key string above, which is only a key name.
	/// </summary>
	public static int tournament1ID = 24;
	public static int tournament2ID = 25;
	public static int tournament3ID = 26;

	/// <summary>
	/// A static field, not a const, so it can be reassigned at run time without rebuilding callers.
	/// </summary>
	public static string APP_UPDATE_URL = "https://play.google.com/apps/testing/com.example.bowhunter2015beta";

	/// <summary>
	/// Ten messages at indices 0 to 9. They run from a plain success up to maximum score, with
	/// index 4 naming a 10-second margin and index 6 a 15-second one. An index of 10 or more throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static string[] huntWinStrings = {"YOU GOT IT DONE! GOOD JOB! TOUGHER HUNTS AHEAD!","WTG! MADE THE HUNT OBJECTIVES! FASTER TIME GETS MORE REWARDS!","NICE HUNT! MORE REWARDS WITH LESS ARROWS SHOT!","GOOD JOB! MORE REWARDS WITH FASTER HUNTS!","COMPLETED HUNT WITH MORE THAN 10 SECONDS REMAINING! EXTRA REWARDS! WTG!","EXTRA REWARDS. ACCOMPLISH HUNT FASTER FOR MORE REWARDS NEXT TIME!","COMPLETED HUNT WITH MORE THAN 15 SECONDS REMAINING! EXTRA REWARDS! WTG!","NICE HUNT! YOU ARE ONE OF OUR FASTER HUNTERS! WTG!","EXCELLENT! YOU GOT THE BEST SCORE YOU CAN GET IN THIS HUNT!","GREAT HUNT! MAXIMUM SCORE! WTG!"};
	/// <summary>
	/// Twenty-one messages at indices 0 to 20. Their wording depends on how many deer were required
	/// and killed, and on sex, antler size or hit location. Indices 10 and 16 hold identical text;
	/// removing either would shift every later index, so callers that pick by position would show
	/// the wrong message.
	/// </summary>
	public static string[] huntFailStrings = {"YOU FAILED TO KILL ANY DEER!","YOU KILLED NO DEER! YOU NEEDED TO KILL TWO.","YOU ONLY KILLED ONE DEER, YOU NEEDED TO KILL TWO!" ,"YOU KILLED NO DEER! YOU NEEDED TO KILL THREE!","YOU KILLED ONE DEER, BUT YOU NEEDED TO KILL THREE!","YOU KILLED TWO DEER, BUT YOU NEEDED TO KILL THREE!","YOU KILLED A DOE - BUT THIS HUNT WAS FOR BUCKS!", "YOU KILLED A BUCK - BUT AN ARROW IN THE HEAD OR NECK RUINS THE TROPHY VALUE.", "YOU KILLED ONE BUCK CORRECTLY, BUT YOU NEEDED TWO!","YOU KILLED A DOE - BUT THIS HUNT WAS BUCKS WITH LARGE ANTLERS!","YOU KILLED A BUCK WITH TINY ANTLERS - A LARGER RACK OF ANTLERS IS NEEDED FOR SUCCESS!" ,"YOU CORRECTLY KILLED ONE BUCK WITH A BIG RACK, BUT YOU NEEDED TWO!", "YOU DID NOT KILL THE DEER WITH A LUNG OR HEART HIT! AIM MORE CAREFULLY NEXT TIME.","YOU DID NOT KILL THE OTHER DEER WITH A LUNG OR HEART HIT! ","YOU KILLED ONE DEER WITH A HEART OR LUNG HIT,BUT YOU NEEDED TWO SUCH KILLS!","YOU KILLED A BUCK - BUT IT WASN'T A CLEAN KILL TO THE HEART OR LUNGS!","YOU KILLED A BUCK WITH TINY ANTLERS - A LARGER RACK OF ANTLERS IS NEEDED FOR SUCCESS!","YOU KILLED A BUCK WITH A NICE ANTLER RACK - BUT IT WASN'T A CLEAN KILL TO THE HEART OR LUNGS!","YOU KILLED ONE DEER WITH A HEART HIT, BUT YOU NEEDED TWO SUCH KILLS!","YOU KILLED ONE DEER, BUT YOU NEEDED A HEART SHOT!","YOU KILLED NO DEER, YOU NEEDED A HEART SHOT!"};

	/// <summary>
	/// Fifteen separate fields instead of an array, so choosing one by number needs a switch or
	/// similar rather than indexing. Values strictly decrease from 300 to 1, making Val1 300 times
	/// Val15. The gaps shrink from 150 (Val1 to Val2) down to 1 (Val14 to Val15). Being static and
	/// not const, any code can change them at run time.
	/// </summary>
	public static int arrowMod_Val1 = 300;
	public static int arrowMod_Val2 = 150;
	public static int arrowMod_Val3 = 100;
	public static int arrowMod_Val4 = 75;
	public static int arrowMod_Val5 = 50;
	public static int arrowMod_Val6 = 40;
	public static int arrowMod_Val7 = 30;
	public static int arrowMod_Val8 = 20;
	public static int arrowMod_Val9 = 15;
	public static int arrowMod_Val10 = 10;
	public static int arrowMod_Val11 = 8;
	public static int arrowMod_Val12 = 6;
	public static int arrowMod_Val13 = 4;
	public static int arrowMod_Val14 = 2;
	public static int arrowMod_Val15 = 1;
	
	/// <summary>
	/// These callbacks have no instance state to work on, since every member above is static or
	/// const.
	/// </summary>
	void Start () {
	}
	
	void Update () {
	
	}
}
