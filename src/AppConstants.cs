/*
 * Holds only string constants, grouped by prefix: dialog item names, a rating dialog name, share
 * text, store item strings, FLURRY_ labels and CHECK_ lock keys. The class derives from
 * MonoBehaviour but has no methods or state, and callers compare against these values exactly,
 * case included.
 */
using System;
using UnityEngine;

public class AppConstants : MonoBehaviour {

public const String DIALOG_ITEM_RINGS = "rings";
public const String DIALOG_ITEM_BRACELETS = "braclets";
public const String DIALOG_ITEM_COLOR = "color";
public const String DIALOG_ITEM_PATTERNS = "patterns";
/// <summary>
/// Capitalised unlike the other DIALOG_ITEM_ values; string comparisons are case-sensitive, so any
/// lookup must use this exact spelling.
/// </summary>
public const String DIALOG_ITEM_STICKERS = "Stickers";
public const String RATING_DIALOG = "rating_dialog";
public const string KEY = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

#region Declaration
public const String IS_FIRST_TIME = "isFirstTime";
/// <summary>
/// Share message; the \n inside it starts a second line of the text.
/// </summary>
public const String FACEBOOK_TEXT = "Hi Friends !  I am playing this new “Cute Pet Penguin Rescue”  is a free penguins game, where pet penguin “Alvin” and his friends “Max” & “Mr. Big” have injured there selves and now they are waiting for a rescue doctor to approach them. Download now and rescue the arctic animals.!!\nhttps://play.google.com/store/apps/details?id=com.zalvozo.arcticfiasco";
public const String STORE_UNLOCK_ALL = "apf_unlock_all";
public const String STORE_UNLOCK_IGLOO = "apf_unlock_igloo";
public const String STORE_UNLOCK_BEAR = "apf_unlock_bear";
public const String STORE_UNLOCK_STICKERS = "apf_unlock_stickers";
public const String STORE_UNLOCK_BANDAGES = "apf_unlock_bandages";
/// <summary>
/// FLURRY_ values are human-readable labels with spaces and mixed case, unlike the lowercase STORE_
/// strings above.
/// </summary>
public const String FLURRY_STORE = "Store";
public const String FLURRY_UNLOCK_ALL = "All Unlock";
public const String FLURRY_UNLOCK_IGLOO = "Unlock Igloo";
public const String FLURRY_UNLOCK_BEAR = "Unlock Bear";
public const String FLURRY_UNLOCK_STICKERS = "Unlock Stickers";
public const String FLURRY_UNLOCK_BANDAGES = "Unlock Bandages";
public const String FLURRY_MOREFUN = "MoreFun";
public const String FLURRY_CAPTURE = "Capture";
public const String FLURRY_REPLAY = "Replay";
public const String FLURRY_FACEBOOK = "facebook";
public const String FLURRY_FACEBOOK_PAGE_LIKE = "Zalvozo Page Like";
public const String FLURRY_HOME = "home";
public const String FLURRY_PALLETE = "pallete";
public const String FLURRY_RESET = "Reset";

/// <summary>
/// CHECK_ keys are plain strings; anything stored under one of them is found only by the identical
/// string, so renaming a key separates it from values saved under the old name.
/// </summary>
public const string CHECK_IGLOO_LOCKED = "CHECK_IGLOO_LOCKED";
public const string CHECK_BEAR_LOCKED = "CHECK_BEAR_LOCKED";
/// <summary>
/// Prefix only: appending a number and "_LOCKED" rebuilds the keys below, e.g. "CHECK_BANDAGE_" + 3
/// + "_LOCKED" gives "CHECK_BANDAGE_3_LOCKED".
/// </summary>
public const string CHECK_BANDAGE_LOCKED = "CHECK_BANDAGE_";
/// <summary>
/// Numbered keys run from 1 to 15 with no gaps.
/// </summary>
public const string CHECK_BANDAGE_1_LOCKED = "CHECK_BANDAGE_1_LOCKED";
public const string CHECK_BANDAGE_2_LOCKED = "CHECK_BANDAGE_2_LOCKED";
public const string CHECK_BANDAGE_3_LOCKED = "CHECK_BANDAGE_3_LOCKED";
public const string CHECK_BANDAGE_4_LOCKED = "CHECK_BANDAGE_4_LOCKED";
public const string CHECK_BANDAGE_5_LOCKED = "CHECK_BANDAGE_5_LOCKED";
public const string CHECK_BANDAGE_6_LOCKED = "CHECK_BANDAGE_6_LOCKED";
public const string CHECK_BANDAGE_7_LOCKED = "CHECK_BANDAGE_7_LOCKED";
public const string CHECK_BANDAGE_8_LOCKED = "CHECK_BANDAGE_8_LOCKED";
public const string CHECK_BANDAGE_9_LOCKED = "CHECK_BANDAGE_9_LOCKED";
public const string CHECK_BANDAGE_10_LOCKED = "CHECK_BANDAGE_10_LOCKED";
public const string CHECK_BANDAGE_11_LOCKED = "CHECK_BANDAGE_11_LOCKED";
public const string CHECK_BANDAGE_12_LOCKED = "CHECK_BANDAGE_12_LOCKED";
public const string CHECK_BANDAGE_13_LOCKED = "CHECK_BANDAGE_13_LOCKED";
public const string CHECK_BANDAGE_14_LOCKED = "CHECK_BANDAGE_14_LOCKED";
public const string CHECK_BANDAGE_15_LOCKED = "CHECK_BANDAGE_15_LOCKED";



#endregion

}
