/*
 * Drives the menu scenes through the test host, checking labels, scene loads, hangar wrapping,
 * purchases and the Android back key. Each test starts from cleared PlayerPrefs via Play.Open, so
 * an unset balance or ownership key gives the defaults asserted here.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void LanguageButtonsRelabelTheScreens()
	{
		// A language button only relabels screens loaded after it, so each check clicks the
		// language first and then opens the screen.
		Host host = Play.Open("main", "click TR", "click Hangar", "frames 1");
		Assert.Equal("Ucak Fiyatı", Play.Text("PP"));
		Assert.Equal("Satın Al", Play.Text("BT"));
		host.Type("load main", "click FR", "click Hangar", "frames 1");
		Assert.Equal("avion Prix", Play.Text("PP"));
		host.Type("load ChooseLevel", "frames 1");
		Assert.Equal("Escorte de flotte", Play.Text("Db"));
		host.Type("load main", "click EN", "load ChooseLevel", "frames 1");
		Assert.Equal("DogFight/Survival", Play.Text("At"));
		host.Type("load escortLoading", "frames 1");
		Assert.Equal("Earn 100.000$ for plane you saved in this mode .", Play.Text("line1"));
		Play.NoErrors(host);
	}

	[Fact]
	public void MenusLeadToEachScreenAndBack()
	{
		Host host = Play.Open("main", "click EN", "click Hangar", "frames 1", "click MM", "click Hangar", "frames 1");
		// The a7 key marks that plane owned, as buying does, so after a frame the hangar offers
		// Choose, which opens ChooseLevel.
		PlayerPrefs.SetFloat("a7", 1);
		host.Type("frames 1", "click Choose", "click Back", "load ChooseLevel", "click MainMenu", "load ChooseLevel", "click At", "load ChooseLevel", "click Db");
		Assert.Equal(new[] { "load: main", "load: PlaneMenu", "load: main", "load: PlaneMenu", "load: ChooseLevel", "load: PlaneMenu", "load: ChooseLevel",
			"load: main", "load: ChooseLevel", "load: dogLoading", "load: ChooseLevel", "load: escortLoading" }, host.Lines.FindAll(l => l.StartsWith("load: ")));
		// The two link buttons produce url lines, not scene loads.
		host.Type("load main", "click FaceBook", "click LockBlocks");
		Assert.Contains("url: https://www.facebook.com/pages/ExampleGame/000000000000000", host.Lines);
		Assert.Contains("url: details?id=com.examplestudio.AirCombat", host.Lines);
	}

	[Fact]
	public void HangarWrapsBothWaysAndShowsEachSlot()
	{
		Host host = Play.Open("main", "click EN", "click Hangar", "frames 1");
		// With prefs cleared the hangar opens on a7 at 600000 with $750000.
		Assert.Equal(("a7", 600000f, 80f), (MovePlanes.plane, MovePlanes.fiyat, GameObject.Find("Hangar").transform.position.x));
		Assert.Equal("$750000", Play.Text("Money"));
		host.Type("press q");
		// q from a7 wraps to slot 18; the asserted hangar positions fit x = -40 × No, so slot 18
		// gives -720 and slot -1 gives 40.
		Assert.Equal((18, "f35", 2100000f, -720f), (MovePlanes.No, MovePlanes.plane, MovePlanes.fiyat, GameObject.Find("Hangar").transform.position.x));
		Assert.Equal(("F-35 Lightning", "Speed:2100", "$2.100.000"), (Play.Text("Model"), Play.Text("Speed"), Play.Text("Price")));
		host.Type("press q", "press q", "press q");
		Assert.Equal(("f23", "$2.000.000", 2000000f), (MovePlanes.plane, Play.Text("Price"), MovePlanes.fiyat));
		// Five e presses from f23 wrap the other way to slot -1, mig21.
		host.Type("press e", "press e", "press e", "press e", "press e");
		Assert.Equal((-1, "mig21", 40f), (MovePlanes.No, MovePlanes.plane, GameObject.Find("Hangar").transform.position.x));
	}

	[Fact]
	public void SavedBalanceIsKept()
	{
		Host host = Play.Open("main");
		// The balance is kept in millions, 2 showing as $2000000, and is set after Play.Open so
		// its reset does not clear it.
		PlayerPrefs.SetFloat("Para", 2);
		host.Type("click EN", "click Hangar", "frames 1");
		Assert.Equal("$2000000", Play.Text("Money"));
	}

	[Fact]
	public void BuyTakesThePriceAndSwapsTheShopButtons()
	{
		Host host = Play.Open("main", "click EN", "click Hangar", "frames 1", "click Buy", "frames 1");
		// Buying a7 leaves 0.75 - 0.6 = 0.15 million.
		Assert.Equal(0.15, PlayerPrefs.GetFloat("Para"), 4);
		Assert.True(PlayerPrefs.HasKey("a7"));
		Assert.Null(GameObject.Find("Buy"));
		Assert.NotNull(GameObject.Find("Choose"));
		// Buy on mig21 with 0.15 left neither charges nor records it, and Buy stays shown.
		host.Type("press e", "click Buy", "frames 1");
		Assert.Equal(0.15, PlayerPrefs.GetFloat("Para"), 4);
		Assert.False(PlayerPrefs.HasKey("mig21"));
		Assert.NotNull(GameObject.Find("Buy"));
		Play.NoErrors(host);
	}

	[Fact]
	public void ChoosingTheOwnedPlaneWritesModelAndOpensTheLevelSelect()
	{
		Host host = Play.Open("main", "click EN", "click Hangar", "frames 1", "press e", "press e", "click Buy", "frames 1", "click Choose");
		Assert.Equal("mig23", PlayerPrefs.GetString("Model"));
		Assert.Equal("ChooseLevel", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingPagesStepAndWrapAndThePageAfterTheLastLoadsTheGame()
	{
		Host host = Play.Open("main", "click EN", "load dogLoading", "frames 1");
		Assert.Equal("In all modes, you win $ 5000 for each plane you destroy", Play.Text("line1"));
		host.Type("click Next");
		Assert.Equal((2, false), (LoadingScreenMot.durum, GameObject.Find("Page1") != null));
		Assert.Equal("Green hud will show enemies position", Play.Text("line9"));
		// Two Previous clicks from page 2 load dogFight; two Next clicks on escortLoading load
		// escort.
		host.Type("click Previous", "click Previous");
		Assert.Equal("dogFight", Application.loadedLevelName);
		host.Type("load escortLoading", "frames 1", "click Next", "click Next", "frames 1");
		Assert.Equal("escort", Application.loadedLevelName);
	}

	[Fact]
	public void BackKeyWorksOnlyOnAndroid()
	{
		// Escape is ignored on the WindowsEditor platform set by Play.Open; on Android the held
		// key steps back one screen per frame, ChooseLevel to PlaneMenu to main.
		Host host = Play.Open("ChooseLevel", "key escape", "frames 2");
		Assert.Equal("ChooseLevel", Application.loadedLevelName);
		host.Type("android", "frames 1");
		Assert.Equal("PlaneMenu", Application.loadedLevelName);
		host.Type("frames 1");
		Assert.Equal("main", Application.loadedLevelName);
	}
}
