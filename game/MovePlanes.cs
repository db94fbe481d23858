/*
 * Runs a hangar screen that steps through 21 aircraft slots with the E and Q keys. It slides the
 * object carrying this script along x to a position set by the slot, and fills named GUIText
 * labels with that aircraft's name, stats and price. Start puts the shared index at the first slot
 * and seeds the balance once. Update then reads key input, the index, the balance and the "DL"
 * language string on every frame. The chosen aircraft key and price are kept in static fields, so
 * every instance sees whatever the last matching slot block wrote.
 */
using System;
using UnityEngine;

/// <summary>
/// Hangar selector. The static No, plane and fiyat fields are shared by every instance and keep
/// their values across scene loads. Other scripts read plane and fiyat when buying.
/// </summary>
[Serializable]
public class MovePlanes : MonoBehaviour
{
    /// <summary>
    /// Selected slot index. It runs from -2 to 18 inclusive, which is 21 slots, and wraps at both
    /// ends. Each slot maps to one block in every language branch of Update.
    /// </summary>
    [NonSerialized]
	public static int No;

    /// <summary>
    /// Key of the selected aircraft, such as "a7" or "f35". It stays null until Update runs with a
    /// recognised language.
    /// </summary>
    [NonSerialized]
	public static string plane;

    /// <summary>
    /// Price of the selected aircraft in whole dollars, such as 600000. The balance in "Para" is
    /// kept in millions, so a comparison must scale one side: a price of 600000 matches a "Para" of
    /// 0.6.
    /// </summary>
    [NonSerialized]
	public static float fiyat;

    /// <summary>
    /// Resets the selection to the first slot every time the scene starts, whatever was chosen
    /// before.
    /// </summary>
    public virtual void Start()
	{
		// -2 is the lowest slot and matches the lower wrap bound in Update, so each scene start
		// shows the A-7 block with the hangar at x = 80. Because No is static, every active
		// instance writes the same field here.
		No = -2;
		// Seeds the balance only on first run, so an existing saved balance is never overwritten.
		// 0.75 is shown as $750000.
		if (!PlayerPrefs.HasKey("Para"))
		{
			// HasKey is tested instead of the stored value, so a saved balance of 0 stays 0 and is
			// not reseeded to 0.75. The value is written with SetFloat, which matches the GetFloat
			// read in Update.
			PlayerPrefs.SetFloat("Para", 0.75f);
		}
	}

	/// <summary>
	/// Runs every frame. It applies key input, wraps the index, moves the hangar, then rewrites all
	/// labels and the chosen plane and price. Every named object must exist with a guiText, or each
	/// frame throws before the labels after it are set.
	/// </summary>
	public virtual void Update()
	{
		// The balance is kept in millions and shown in dollars: 1.1 gives "$1100000". The text
		// comes from the default float formatting, so a result with more than seven significant
		// digits appears in exponent form, such as "$1E+07". There is no thousands separator,
		// unlike the Price labels.
		GameObject.Find("Money").guiText.text = "$" + (PlayerPrefs.GetFloat("Para") * 1000000f).ToString();
		// GetKeyDown fires once per press, so holding a key moves only one slot. Pressing both
		// keys in the same frame leaves No unchanged.
		if (Input.GetKeyDown("e"))
		{
			// No is changed here without any bounds check. The range checks below bring 19 back to
			// -2 in the same frame, before the position or any label uses it.
			No++;
		}
		// The q test runs even when e was pressed. So within one Update, No changes by at most one
		// step in each direction from where it started.
		if (Input.GetKeyDown("q"))
		{
			// A press of q at -2 gives -3 here, which the second range check turns into 18. If
			// more than one instance is active, each Update sees the same GetKeyDown, so the
			// shared index moves once per instance.
			No--;
		}
		// Wrapping happens before the position is set, so the hangar never moves to an index
		// outside -2..18. Going past 18 returns to -2, and going below -2 goes to 18.
		if (No > 18)
		{
			// Example: at 18, one press of e gives 19. That is over 18, so No becomes -2 and the
			// A-7 block is shown in this same frame.
			No = -2;
		}
		// This check runs after the upper one. No can leave the range by only one step per frame,
		// so at most one of the two checks fires.
		if (No < -2)
		{
			// Example: at -2, one press of q gives -3. That is below -2, so No becomes 18, and the
			// hangar jumps from x = 80 to x = -720 in a single frame.
			No = 18;
		}
		// Each slot is 40 units apart along x, and higher slots shift the hangar left. No = -2
		// gives x = 80, No = 0 gives x = 0 and No = 18 gives x = -720. The aircraft models must be
		// placed to match this spacing.
		// transform.position returns a copy, so the changed vector has to be assigned back for the
		// move to take effect. Only x changes; y and z are kept.
		Vector3 position = transform.position;
		// The product is computed as an int and then widened to float, so every slot lands on an
		// exact position: No = 5 gives -200 and No = 12 gives -480.
		position.x = No * -40;
		// The world position is written on every frame, not only when a key is pressed. Any x
		// change made to this object by other code is overwritten on the next Update.
		transform.position = position;
		// "DL" selects the language. Only "EN", "TR" and "FR" are handled. With any other value,
		// or none, no label is written, and plane and fiyat keep their earlier values (null and 0
		// on first run).
		if (PlayerPrefs.GetString("DL") == "EN")
		{
			// These three headings do not depend on No. They are set once per frame for the
			// language before the slot blocks, even though their text never changes within a
			// language.
			GameObject.Find("YC").guiText.text = "Your Account";
			GameObject.Find("PP").guiText.text = "Plane Price";
			GameObject.Find("MM").guiText.text = "Main Menu";
			// Each slot block sets the same six labels, plus plane and fiyat. Adding an aircraft
			// means adding a block with the same index in all three language branches and widening
			// the wrap bounds.
			if (No == -2)
			{
				// The model names are identical in all three language branches. Only the stat
				// captions before the colons are translated; the numbers after them are the same.
				GameObject.Find("Model").guiText.text = "A-7 Corsair II";
				GameObject.Find("Speed").guiText.text = "Speed:900";
				// Speed, Movement, Armor and Rate are fixed display strings. None of them is
				// stored in a field, so only plane and fiyat carry the selection beyond these
				// labels.
				GameObject.Find("Movement").guiText.text = "Movement:70";
				GameObject.Find("Armor").guiText.text = "Armor:90";
				// The rate is shown as a literal seconds string, such as 0.5s. It is never
				// computed from the other stats.
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.5s";
				// The Price text is a fixed string with dot separators and is not derived from
				// fiyat. Changing a price means editing both, in every language.
				GameObject.Find("Price").guiText.text = "$600.000";
				// These keys identify the aircraft outside this screen. They must stay identical
				// across the three language branches for the same index.
				plane = "a7";
				// On the same scale, the balance seeded in Start (0.75) equals 750000. That is at
				// least the price of slots -2 through 2 and below the price of every other slot.
				fiyat = 600000f;
			}
			// The slot tests are separate ifs, not else-if chains, so all 21 run every frame. No
			// is not changed inside them, so at most one block matches.
			if (No == -1)
			{
				GameObject.Find("Model").guiText.text = "Mig-21 FishBed";
				GameObject.Find("Speed").guiText.text = "Speed:900";
				GameObject.Find("Movement").guiText.text = "Movement:70";
				GameObject.Find("Armor").guiText.text = "Armor:90";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.5s";
				GameObject.Find("Price").guiText.text = "$600.000";
				plane = "mig21";
				fiyat = 600000f;
			}
			// Slot 0 is the only slot at x = 0. Starting from -2, two presses of e reach it.
			if (No == 0)
			{
				GameObject.Find("Model").guiText.text = "Mig-23 Flogger";
				GameObject.Find("Speed").guiText.text = "Speed:900";
				GameObject.Find("Movement").guiText.text = "Movement:80";
				GameObject.Find("Armor").guiText.text = "Armor:90";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.6s";
				GameObject.Find("Price").guiText.text = "$650.000";
				plane = "mig23";
				fiyat = 650000f;
			}
			if (No == 1)
			{
				GameObject.Find("Model").guiText.text = "F4-Phantom";
				GameObject.Find("Speed").guiText.text = "Speed:1100";
				GameObject.Find("Movement").guiText.text = "Movement:70";
				GameObject.Find("Armor").guiText.text = "Armor:95";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.3s";
				GameObject.Find("Price").guiText.text = "$710.000";
				plane = "f4";
				// This value and the "$710.000" text above are set independently. A mismatch
				// between them would show one price and store another.
				fiyat = 710000f;
			}
			if (No == 2)
			{
				GameObject.Find("Model").guiText.text = "A10-Thunderbolt II";
				GameObject.Find("Speed").guiText.text = "Speed:800";
				GameObject.Find("Movement").guiText.text = "Movement:65";
				GameObject.Find("Armor").guiText.text = "Armor:110";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.1s";
				GameObject.Find("Price").guiText.text = "$750.000";
				plane = "a10";
				// 750000 is the highest price that the seeded balance of 750000 still reaches when
				// compared on the same scale.
				fiyat = 750000f;
			}
			if (No == 3)
			{
				GameObject.Find("Model").guiText.text = "Mirage-2000C";
				GameObject.Find("Speed").guiText.text = "Speed:1050";
				GameObject.Find("Movement").guiText.text = "Movement:80";
				GameObject.Find("Armor").guiText.text = "Armor:90";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "mirage2000";
				fiyat = 850000f;
			}
			if (No == 4)
			{
				GameObject.Find("Model").guiText.text = "F-15 Eagle";
				GameObject.Find("Speed").guiText.text = "Speed:1200";
				GameObject.Find("Movement").guiText.text = "Movement:80";
				GameObject.Find("Armor").guiText.text = "Armor:100";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.15s";
				GameObject.Find("Price").guiText.text = "$1.000.000";
				plane = "f15";
				// Every price in this method is below 16777216 (2^24). Below that, a float
				// represents every whole number exactly, so fiyat holds 1000000 with no rounding.
				fiyat = 1000000f;
			}
			if (No == 5)
			{
				GameObject.Find("Model").guiText.text = "F-16 Falcon";
				GameObject.Find("Speed").guiText.text = "Speed:1350";
				GameObject.Find("Movement").guiText.text = "Movement:85";
				GameObject.Find("Armor").guiText.text = "Armor:100";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "f16";
				// Slots 5, 6 and 17 all set 1100000. fiyat alone cannot tell them apart; plane is
				// the field that does.
				fiyat = 1100000f;
			}
			if (No == 6)
			{
				GameObject.Find("Model").guiText.text = "F-14 Tomcat";
				GameObject.Find("Speed").guiText.text = "Speed:1450";
				GameObject.Find("Movement").guiText.text = "Movement:88";
				GameObject.Find("Armor").guiText.text = "Armor:105";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "f14";
				fiyat = 1100000f;
			}
			if (No == 7)
			{
				GameObject.Find("Model").guiText.text = "FA-18 Hornet";
				GameObject.Find("Speed").guiText.text = "Speed:1600";
				GameObject.Find("Movement").guiText.text = "Movement:92";
				GameObject.Find("Armor").guiText.text = "Armor:105";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.15s";
				GameObject.Find("Price").guiText.text = "$1.400.000";
				plane = "f18";
				// 1400000 is set only by slot 7, so here a price also identifies a single slot.
				fiyat = 1400000f;
			}
			if (No == 8)
			{
				GameObject.Find("Model").guiText.text = "Mig-31 FoxHound";
				GameObject.Find("Speed").guiText.text = "Speed:1900";
				GameObject.Find("Movement").guiText.text = "Movement:90";
				GameObject.Find("Armor").guiText.text = "Armor:120";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "mig31";
				// Slots 8, 13 and 14 all store 1800000 with different plane keys.
				fiyat = 1800000f;
			}
			if (No == 9)
			{
				GameObject.Find("Model").guiText.text = "Su-47 Berkut";
				GameObject.Find("Speed").guiText.text = "Speed:1850";
				GameObject.Find("Movement").guiText.text = "Movement:100";
				GameObject.Find("Armor").guiText.text = "Armor:120";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$2.000.000";
				plane = "su47";
				fiyat = 2000000f;
			}
			if (No == 10)
			{
				GameObject.Find("Model").guiText.text = "XA-20 Blade";
				GameObject.Find("Speed").guiText.text = "Speed:2000";
				GameObject.Find("Movement").guiText.text = "Movement:100";
				GameObject.Find("Armor").guiText.text = "Armor:125";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$2.200.000";
				plane = "xa20";
				// Prices do not rise with the index. Slot 10, at 2200000, is the highest of all
				// 21, while slot 11 drops to 1850000 and slot 12 to 850000.
				fiyat = 2200000f;
			}
			if (No == 11)
			{
				GameObject.Find("Model").guiText.text = "Su-32 FN";
				GameObject.Find("Speed").guiText.text = "Speed:1700";
				GameObject.Find("Movement").guiText.text = "Movement:90";
				GameObject.Find("Armor").guiText.text = "Armor:125";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$1.850.000";
				plane = "su32";
				fiyat = 1850000f;
			}
			if (No == 12)
			{
				GameObject.Find("Model").guiText.text = "F5E-Tiger";
				GameObject.Find("Speed").guiText.text = "Speed:1100";
				GameObject.Find("Movement").guiText.text = "Movement:80";
				GameObject.Find("Armor").guiText.text = "Armor:80";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "f5";
				// 850000 is shared by slots 3, 12 and 16. Each still gets its own plane key.
				fiyat = 850000f;
			}
			if (No == 13)
			{
				GameObject.Find("Model").guiText.text = "Mig-MFI";
				GameObject.Find("Speed").guiText.text = "Speed:1800";
				GameObject.Find("Movement").guiText.text = "Movement:100";
				GameObject.Find("Armor").guiText.text = "Armor:120";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "migmfi";
				fiyat = 1800000f;
			}
			if (No == 14)
			{
				GameObject.Find("Model").guiText.text = "F-22 Raptor";
				GameObject.Find("Speed").guiText.text = "Speed:1800";
				GameObject.Find("Movement").guiText.text = "Movement:90";
				GameObject.Find("Armor").guiText.text = "Armor:140";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "f22";
				fiyat = 1800000f;
			}
			if (No == 15)
			{
				GameObject.Find("Model").guiText.text = "YF-23 B. Widow";
				GameObject.Find("Speed").guiText.text = "Speed:2000";
				GameObject.Find("Movement").guiText.text = "Movement:100";
				GameObject.Find("Armor").guiText.text = "Armor:140";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$2.000.000";
				// The key "f23" is used for the YF-23 slot.
				plane = "f23";
				// This matches slot 9's price of 2000000. Only the plane key separates the two.
				fiyat = 2000000f;
			}
			if (No == 16)
			{
				GameObject.Find("Model").guiText.text = "X-29A";
				GameObject.Find("Speed").guiText.text = "Speed:1600";
				GameObject.Find("Movement").guiText.text = "Movement:40";
				GameObject.Find("Armor").guiText.text = "Armor:80";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "x29";
				fiyat = 850000f;
			}
			if (No == 17)
			{
				GameObject.Find("Model").guiText.text = "Mig-29 Fulcrum";
				GameObject.Find("Speed").guiText.text = "Speed:1350";
				GameObject.Find("Movement").guiText.text = "Movement:95";
				GameObject.Find("Armor").guiText.text = "Armor:105";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "mig29";
				fiyat = 1100000f;
			}
			if (No == 18)
			{
				GameObject.Find("Model").guiText.text = "F-35 Lightning";
				GameObject.Find("Speed").guiText.text = "Speed:2100";
				GameObject.Find("Movement").guiText.text = "Movement:110";
				GameObject.Find("Armor").guiText.text = "Armor:125";
				GameObject.Find("Rate").guiText.text = "Fire Rate:0.05s";
				GameObject.Find("Price").guiText.text = "$2.100.000";
				plane = "f35";
				// Slot 18 is the upper wrap point at x = -720. The next e press returns to slot -2
				// at x = 80 and rewrites these labels with the A-7 values.
				fiyat = 2100000f;
			}
		}
		// The Turkish branch mirrors the English one index for index. Only the label words differ;
		// the plane keys and prices are the same.
		if (PlayerPrefs.GetString("DL") == "TR")
		{
			// These headings contain non-ASCII letters such as ı and ü. The font used by the text
			// objects needs those glyphs for the letters to appear.
			GameObject.Find("YC").guiText.text = "Mevcut Bakiye";
			GameObject.Find("PP").guiText.text = "Ucak Fiyatı";
			GameObject.Find("MM").guiText.text = "Ana Menü";
			// The language tests above and below are separate ifs that each call GetString("DL").
			// Since the literals differ, at most one branch writes the labels in a frame.
			if (No == -2)
			{
				GameObject.Find("Model").guiText.text = "A-7 Corsair II";
				// Only the caption before the colon changes from the English branch. 900 is the
				// same speed number shown for this slot in every language.
				GameObject.Find("Speed").guiText.text = "Hız:900";
				GameObject.Find("Movement").guiText.text = "Manevra:70";
				GameObject.Find("Armor").guiText.text = "Zırh:90";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.5s";
				GameObject.Find("Price").guiText.text = "$600.000";
				// This is the same key as in the EN branch, so the stored selection for slot -2
				// does not depend on the language.
				plane = "a7";
				fiyat = 600000f;
			}
			if (No == -1)
			{
				GameObject.Find("Model").guiText.text = "Mig-21 FishBed";
				GameObject.Find("Speed").guiText.text = "Hız:900";
				GameObject.Find("Movement").guiText.text = "Manevra:70";
				GameObject.Find("Armor").guiText.text = "Zırh:90";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.5s";
				GameObject.Find("Price").guiText.text = "$600.000";
				plane = "mig21";
				fiyat = 600000f;
			}
			if (No == 0)
			{
				GameObject.Find("Model").guiText.text = "Mig-23 Flogger";
				GameObject.Find("Speed").guiText.text = "Hız:900";
				GameObject.Find("Movement").guiText.text = "Manevra:80";
				GameObject.Find("Armor").guiText.text = "Zırh:90";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.6s";
				GameObject.Find("Price").guiText.text = "$650.000";
				plane = "mig23";
				fiyat = 650000f;
			}
			if (No == 1)
			{
				GameObject.Find("Model").guiText.text = "F4-Phantom";
				GameObject.Find("Speed").guiText.text = "Hız:1100";
				GameObject.Find("Movement").guiText.text = "Manevra:70";
				GameObject.Find("Armor").guiText.text = "Zırh:95";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.3s";
				GameObject.Find("Price").guiText.text = "$710.000";
				plane = "f4";
				fiyat = 710000f;
			}
			if (No == 2)
			{
				GameObject.Find("Model").guiText.text = "A10-Thunderbolt II";
				GameObject.Find("Speed").guiText.text = "Hız:800";
				GameObject.Find("Movement").guiText.text = "Manevra:65";
				GameObject.Find("Armor").guiText.text = "Zırh:110";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.1s";
				GameObject.Find("Price").guiText.text = "$750.000";
				plane = "a10";
				fiyat = 750000f;
			}
			if (No == 3)
			{
				GameObject.Find("Model").guiText.text = "Mirage-2000C";
				GameObject.Find("Speed").guiText.text = "Hız:1050";
				GameObject.Find("Movement").guiText.text = "Manevra:80";
				GameObject.Find("Armor").guiText.text = "Zırh:90";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "mirage2000";
				fiyat = 850000f;
			}
			if (No == 4)
			{
				GameObject.Find("Model").guiText.text = "F-15 Eagle";
				GameObject.Find("Speed").guiText.text = "Hız:1200";
				GameObject.Find("Movement").guiText.text = "Manevra:80";
				GameObject.Find("Armor").guiText.text = "Zırh:100";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.15s";
				// The Turkish branch uses the same dot-separated price text as the English one, so
				// all three languages show "$1.000.000" for this slot.
				GameObject.Find("Price").guiText.text = "$1.000.000";
				plane = "f15";
				fiyat = 1000000f;
			}
			if (No == 5)
			{
				GameObject.Find("Model").guiText.text = "F-16 Falcon";
				GameObject.Find("Speed").guiText.text = "Hız:1350";
				GameObject.Find("Movement").guiText.text = "Manevra:85";
				GameObject.Find("Armor").guiText.text = "Zırh:100";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "f16";
				fiyat = 1100000f;
			}
			if (No == 6)
			{
				GameObject.Find("Model").guiText.text = "F-14 Tomcat";
				GameObject.Find("Speed").guiText.text = "Hız:1450";
				GameObject.Find("Movement").guiText.text = "Manevra:88";
				GameObject.Find("Armor").guiText.text = "Zırh:105";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "f14";
				fiyat = 1100000f;
			}
			if (No == 7)
			{
				GameObject.Find("Model").guiText.text = "FA-18 Hornet";
				GameObject.Find("Speed").guiText.text = "Hız:1600";
				GameObject.Find("Movement").guiText.text = "Manevra:92";
				GameObject.Find("Armor").guiText.text = "Zırh:105";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.15s";
				GameObject.Find("Price").guiText.text = "$1.400.000";
				plane = "f18";
				fiyat = 1400000f;
			}
			if (No == 8)
			{
				GameObject.Find("Model").guiText.text = "Mig-31 FoxHound";
				GameObject.Find("Speed").guiText.text = "Hız:1900";
				GameObject.Find("Movement").guiText.text = "Manevra:90";
				GameObject.Find("Armor").guiText.text = "Zırh:120";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "mig31";
				fiyat = 1800000f;
			}
			if (No == 9)
			{
				GameObject.Find("Model").guiText.text = "Su-47 Berkut";
				GameObject.Find("Speed").guiText.text = "Hız:1850";
				GameObject.Find("Movement").guiText.text = "Manevra:100";
				GameObject.Find("Armor").guiText.text = "Zırh:120";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$2.000.000";
				// Slot 9 here stores the same key and price as in the EN and FR branches. A value
				// changed in one branch needs the same change in the other two.
				plane = "su47";
				fiyat = 2000000f;
			}
			if (No == 10)
			{
				GameObject.Find("Model").guiText.text = "XA-20 Blade";
				GameObject.Find("Speed").guiText.text = "Hız:2000";
				GameObject.Find("Movement").guiText.text = "Manevra:100";
				GameObject.Find("Armor").guiText.text = "Zırh:125";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$2.200.000";
				plane = "xa20";
				fiyat = 2200000f;
			}
			if (No == 11)
			{
				GameObject.Find("Model").guiText.text = "Su-32 FN";
				GameObject.Find("Speed").guiText.text = "Hız:1700";
				GameObject.Find("Movement").guiText.text = "Manevra:90";
				GameObject.Find("Armor").guiText.text = "Zırh:125";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$1.850.000";
				plane = "su32";
				fiyat = 1850000f;
			}
			if (No == 12)
			{
				GameObject.Find("Model").guiText.text = "F5E-Tiger";
				GameObject.Find("Speed").guiText.text = "Hız:1100";
				GameObject.Find("Movement").guiText.text = "Manevra:80";
				GameObject.Find("Armor").guiText.text = "Zırh:80";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "f5";
				fiyat = 850000f;
			}
			if (No == 13)
			{
				GameObject.Find("Model").guiText.text = "Mig-MFI";
				GameObject.Find("Speed").guiText.text = "Hız:1800";
				GameObject.Find("Movement").guiText.text = "Manevra:100";
				GameObject.Find("Armor").guiText.text = "Zırh:120";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "migmfi";
				fiyat = 1800000f;
			}
			if (No == 14)
			{
				GameObject.Find("Model").guiText.text = "F-22 Raptor";
				GameObject.Find("Speed").guiText.text = "Hız:1800";
				GameObject.Find("Movement").guiText.text = "Manevra:90";
				GameObject.Find("Armor").guiText.text = "Zırh:140";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "f22";
				fiyat = 1800000f;
			}
			if (No == 15)
			{
				GameObject.Find("Model").guiText.text = "YF-23 B. Widow";
				GameObject.Find("Speed").guiText.text = "Hız:2000";
				GameObject.Find("Movement").guiText.text = "Manevra:100";
				GameObject.Find("Armor").guiText.text = "Zırh:140";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$2.000.000";
				// The same "f23" key as the English branch is written for slot 15.
				plane = "f23";
				fiyat = 2000000f;
			}
			if (No == 16)
			{
				GameObject.Find("Model").guiText.text = "X-29A";
				GameObject.Find("Speed").guiText.text = "Hız:1600";
				GameObject.Find("Movement").guiText.text = "Manevra:40";
				GameObject.Find("Armor").guiText.text = "Zırh:80";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "x29";
				fiyat = 850000f;
			}
			if (No == 17)
			{
				GameObject.Find("Model").guiText.text = "Mig-29 Fulcrum";
				GameObject.Find("Speed").guiText.text = "Hız:1350";
				GameObject.Find("Movement").guiText.text = "Manevra:95";
				GameObject.Find("Armor").guiText.text = "Zırh:105";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "mig29";
				fiyat = 1100000f;
			}
			if (No == 18)
			{
				GameObject.Find("Model").guiText.text = "F-35 Lightning";
				GameObject.Find("Speed").guiText.text = "Hız:2100";
				GameObject.Find("Movement").guiText.text = "Manevra:110";
				GameObject.Find("Armor").guiText.text = "Zırh:125";
				GameObject.Find("Rate").guiText.text = "Ateş Hızı:0.05s";
				GameObject.Find("Price").guiText.text = "$2.100.000";
				plane = "f35";
				// This is the last assignment of the Turkish branch. After it, control goes on to
				// the French test, which cannot match when "DL" is "TR".
				fiyat = 2100000f;
			}
		}
		// The French branch mirrors the English one index for index. Only the label words differ;
		// the plane keys and prices are the same.
		if (PlayerPrefs.GetString("DL") == "FR")
		{
			// The French headings start in lower case, unlike those in the other two branches.
			// They are written exactly as shown.
			GameObject.Find("YC").guiText.text = "votre compte";
			GameObject.Find("PP").guiText.text = "avion Prix";
			GameObject.Find("MM").guiText.text = "Menu principal";
			// The French slot blocks repeat indices -2 through 18 in the same order. The label
			// objects they look up are the same names as in the other branches.
			if (No == -2)
			{
				GameObject.Find("Model").guiText.text = "A-7 Corsair II";
				GameObject.Find("Speed").guiText.text = "vitesse:900";
				GameObject.Find("Movement").guiText.text = "mouvement:70";
				GameObject.Find("Armor").guiText.text = "armure:90";
				// The French rate caption is several words long. Only the text before the colon
				// differs from the EN branch; the 0.5s value is the same.
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.5s";
				GameObject.Find("Price").guiText.text = "$600.000";
				plane = "a7";
				fiyat = 600000f;
			}
			if (No == -1)
			{
				GameObject.Find("Model").guiText.text = "Mig-21 FishBed";
				GameObject.Find("Speed").guiText.text = "vitesse:900";
				GameObject.Find("Movement").guiText.text = "mouvement:70";
				GameObject.Find("Armor").guiText.text = "armure:90";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.5s";
				GameObject.Find("Price").guiText.text = "$600.000";
				plane = "mig21";
				fiyat = 600000f;
			}
			if (No == 0)
			{
				GameObject.Find("Model").guiText.text = "Mig-23 Flogger";
				GameObject.Find("Speed").guiText.text = "vitesse:900";
				GameObject.Find("Movement").guiText.text = "mouvement:80";
				GameObject.Find("Armor").guiText.text = "armure:90";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.6s";
				GameObject.Find("Price").guiText.text = "$650.000";
				plane = "mig23";
				fiyat = 650000f;
			}
			if (No == 1)
			{
				GameObject.Find("Model").guiText.text = "F4-Phantom";
				GameObject.Find("Speed").guiText.text = "vitesse:1100";
				GameObject.Find("Movement").guiText.text = "mouvement:70";
				GameObject.Find("Armor").guiText.text = "armure:95";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.3s";
				GameObject.Find("Price").guiText.text = "$710.000";
				plane = "f4";
				fiyat = 710000f;
			}
			if (No == 2)
			{
				GameObject.Find("Model").guiText.text = "A10-Thunderbolt II";
				GameObject.Find("Speed").guiText.text = "vitesse:800";
				GameObject.Find("Movement").guiText.text = "mouvement:65";
				GameObject.Find("Armor").guiText.text = "armure:110";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.1s";
				GameObject.Find("Price").guiText.text = "$750.000";
				plane = "a10";
				fiyat = 750000f;
			}
			if (No == 3)
			{
				GameObject.Find("Model").guiText.text = "Mirage-2000C";
				GameObject.Find("Speed").guiText.text = "vitesse:1050";
				GameObject.Find("Movement").guiText.text = "mouvement:80";
				GameObject.Find("Armor").guiText.text = "armure:90";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "mirage2000";
				fiyat = 850000f;
			}
			if (No == 4)
			{
				GameObject.Find("Model").guiText.text = "F-15 Eagle";
				GameObject.Find("Speed").guiText.text = "vitesse:1200";
				GameObject.Find("Movement").guiText.text = "mouvement:80";
				GameObject.Find("Armor").guiText.text = "armure:100";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.15s";
				// The price text keeps the dot separators and the leading dollar sign in French
				// too. Only the balance label uses the undotted float form.
				GameObject.Find("Price").guiText.text = "$1.000.000";
				plane = "f15";
				fiyat = 1000000f;
			}
			if (No == 5)
			{
				GameObject.Find("Model").guiText.text = "F-16 Falcon";
				GameObject.Find("Speed").guiText.text = "vitesse:1350";
				GameObject.Find("Movement").guiText.text = "mouvement:85";
				GameObject.Find("Armor").guiText.text = "armure:100";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "f16";
				fiyat = 1100000f;
			}
			if (No == 6)
			{
				GameObject.Find("Model").guiText.text = "F-14 Tomcat";
				GameObject.Find("Speed").guiText.text = "vitesse:1450";
				GameObject.Find("Movement").guiText.text = "mouvement:88";
				GameObject.Find("Armor").guiText.text = "armure:105";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "f14";
				fiyat = 1100000f;
			}
			if (No == 7)
			{
				GameObject.Find("Model").guiText.text = "FA-18 Hornet";
				GameObject.Find("Speed").guiText.text = "vitesse:1600";
				GameObject.Find("Movement").guiText.text = "mouvement:92";
				GameObject.Find("Armor").guiText.text = "armure:105";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.15s";
				GameObject.Find("Price").guiText.text = "$1.400.000";
				plane = "f18";
				fiyat = 1400000f;
			}
			if (No == 8)
			{
				GameObject.Find("Model").guiText.text = "Mig-31 FoxHound";
				GameObject.Find("Speed").guiText.text = "vitesse:1900";
				GameObject.Find("Movement").guiText.text = "mouvement:90";
				GameObject.Find("Armor").guiText.text = "armure:120";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "mig31";
				fiyat = 1800000f;
			}
			if (No == 9)
			{
				GameObject.Find("Model").guiText.text = "Su-47 Berkut";
				GameObject.Find("Speed").guiText.text = "vitesse:1850";
				GameObject.Find("Movement").guiText.text = "mouvement:100";
				GameObject.Find("Armor").guiText.text = "armure:120";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$2.000.000";
				plane = "su47";
				fiyat = 2000000f;
			}
			if (No == 10)
			{
				GameObject.Find("Model").guiText.text = "XA-20 Blade";
				GameObject.Find("Speed").guiText.text = "vitesse:2000";
				GameObject.Find("Movement").guiText.text = "mouvement:100";
				GameObject.Find("Armor").guiText.text = "armure:125";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$2.200.000";
				// This is the highest price in the French branch as well, matching slot 10 in the
				// others.
				plane = "xa20";
				fiyat = 2200000f;
			}
			if (No == 11)
			{
				GameObject.Find("Model").guiText.text = "Su-32 FN";
				GameObject.Find("Speed").guiText.text = "vitesse:1700";
				GameObject.Find("Movement").guiText.text = "mouvement:90";
				GameObject.Find("Armor").guiText.text = "armure:125";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$1.850.000";
				plane = "su32";
				fiyat = 1850000f;
			}
			if (No == 12)
			{
				GameObject.Find("Model").guiText.text = "F5E-Tiger";
				GameObject.Find("Speed").guiText.text = "vitesse:1100";
				GameObject.Find("Movement").guiText.text = "mouvement:80";
				GameObject.Find("Armor").guiText.text = "armure:80";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "f5";
				fiyat = 850000f;
			}
			if (No == 13)
			{
				GameObject.Find("Model").guiText.text = "Mig-MFI";
				GameObject.Find("Speed").guiText.text = "vitesse:1800";
				GameObject.Find("Movement").guiText.text = "mouvement:100";
				GameObject.Find("Armor").guiText.text = "armure:120";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "migmfi";
				fiyat = 1800000f;
			}
			if (No == 14)
			{
				GameObject.Find("Model").guiText.text = "F-22 Raptor";
				GameObject.Find("Speed").guiText.text = "vitesse:1800";
				GameObject.Find("Movement").guiText.text = "mouvement:90";
				GameObject.Find("Armor").guiText.text = "armure:140";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$1.800.000";
				plane = "f22";
				fiyat = 1800000f;
			}
			if (No == 15)
			{
				GameObject.Find("Model").guiText.text = "YF-23 B. Widow";
				GameObject.Find("Speed").guiText.text = "vitesse:2000";
				GameObject.Find("Movement").guiText.text = "mouvement:100";
				GameObject.Find("Armor").guiText.text = "armure:140";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$2.000.000";
				// The French branch also stores "f23" for the YF-23 slot, keeping the key the same
				// across languages.
				plane = "f23";
				fiyat = 2000000f;
			}
			if (No == 16)
			{
				GameObject.Find("Model").guiText.text = "X-29A";
				GameObject.Find("Speed").guiText.text = "vitesse:1600";
				GameObject.Find("Movement").guiText.text = "mouvement:40";
				GameObject.Find("Armor").guiText.text = "armure:80";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.2s";
				GameObject.Find("Price").guiText.text = "$850.000";
				plane = "x29";
				fiyat = 850000f;
			}
			if (No == 17)
			{
				GameObject.Find("Model").guiText.text = "Mig-29 Fulcrum";
				GameObject.Find("Speed").guiText.text = "vitesse:1350";
				GameObject.Find("Movement").guiText.text = "mouvement:95";
				GameObject.Find("Armor").guiText.text = "armure:105";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.15s";
				GameObject.Find("Price").guiText.text = "$1.100.000";
				plane = "mig29";
				fiyat = 1100000f;
			}
			if (No == 18)
			{
				GameObject.Find("Model").guiText.text = "F-35 Lightning";
				GameObject.Find("Speed").guiText.text = "vitesse:2100";
				GameObject.Find("Movement").guiText.text = "mouvement:110";
				GameObject.Find("Armor").guiText.text = "armure:125";
				GameObject.Find("Rate").guiText.text = "Cadence de tir:0.05s";
				GameObject.Find("Price").guiText.text = "$2.100.000";
				plane = "f35";
				// This is the final write of Update. With "DL" set to "FR" and No at 18, fiyat
				// ends the frame at 2100000 and plane at "f35".
				fiyat = 2100000f;
			}
		}
	}

    /// <summary>
    /// Empty entry point with no effect on the hangar.
    /// </summary>
    public virtual void Main()
	{
	}

    /// <summary>
    /// The constructor takes no arguments and sets nothing. Creating an instance does not reset No,
    /// plane or fiyat; in this file only Start and Update change them.
    /// </summary>
    public MovePlanes() {
    }
}
