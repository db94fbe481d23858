/*
 * Shows the escort mode's loading instructions and then starts that mode. Each frame, Update picks
 * the language from the PlayerPrefs key "DL" and the stage from LoadingScreenMot.durum, then
 * writes the matching sentences into GUIText objects it finds by name. When the stage reaches 3,
 * it shows the first two child objects and loads the "escort" scene. Start must run first so the
 * isle coroutine finds check false and arms its one three-second timer.
 */
using UnityEngine;
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class EscortLoading : MonoBehaviour
{
	/// <summary>
	/// Holds a boxed bool; it turns true three seconds after the first Update.
	/// </summary>
	public object islem = default(object);
	
	/// <summary>
	/// Boxed bool that lets the timer in isle start only once.
	/// </summary>
	public object check = default(object);
	
	public EscortLoading()
	{
	}
	
	public void Start()
	{
		islem = false;
		check = false;
		// Fixes the screen to landscape-left, the pose the stage-3 text asks the player to hold.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
	
	public IEnumerator isle()
	{
		// The fields are typed object, so a plain == here would compare references and fail for
		// two separately boxed false values; EqualityOperator compares the values.
		if (RuntimeServices.EqualityOperator(check, false))
		{
			// Set before the yield, so coroutines started on later frames see true at once and end
			// without waiting.
			check = true;
			yield return new WaitForSeconds(3f);
			islem = true;
		}
	}
	
	public void Update()
	{
		// Starts a new coroutine every frame; after the first frame each one exits immediately.
		StartCoroutine_Auto(isle());
		// Only "EN", "TR" and "FR" write text; any other or missing value leaves the lines
		// unchanged.
		if (PlayerPrefs.GetString("DL") == "EN")
		{
			// Each stage fills its own line objects (stage 1: line1–7, stage 2: line8–10, stage 3:
			// line11–12), so earlier text stays when the stage advances.
			if (LoadingScreenMot.durum == 1)
			{
				GameObject.Find("line1").guiText.text = "Earn 100.000$ for plane you saved in this mode .";
				GameObject.Find("line2").guiText.text = "Until fleet reachs to destination enemy planes";
				GameObject.Find("line3").guiText.text = "waves keep attacking.";
				GameObject.Find("line4").guiText.text = "Quest will continue until have been shot or cancel the game.";
				GameObject.Find("line5").guiText.text = "Enemy planes are the only danger for fleet.";
				GameObject.Find("line6").guiText.text = "If they lose you they start to attack fleet.";
				GameObject.Find("line7").guiText.text = "Which is you have to stay close to your fleet.";
			}
			if (LoadingScreenMot.durum == 2)
			{
				GameObject.Find("line8").guiText.text = "Yellow hud will show fleet's position";
				GameObject.Find("line9").guiText.text = "Green hud will show enemies position";
				GameObject.Find("line10").guiText.text = "Red hud's mean is you locked on target";
			}
			if (LoadingScreenMot.durum == 3)
			{
				GameObject.Find("line11").guiText.text = "Keep your device left-horizontal and straight";
				GameObject.Find("line12").guiText.text = "Please keep device in that position until game starts.";
			}
		}
		if (PlayerPrefs.GetString("DL") == "TR")
		{
			if (LoadingScreenMot.durum == 1)
			{
				GameObject.Find("line1").guiText.text = "Bu modda kurtardığın her uçak için 100.000$ kazanırsın.";
				GameObject.Find("line2").guiText.text = "Filo rotanın sonuna gelene dek düşman uçakları dalgalar halinde";
				GameObject.Find("line3").guiText.text = "saldırmaya devam edecektir.";
				GameObject.Find("line4").guiText.text = "Oyun sen vurulana veya iptal edene dek devam eder.";
				GameObject.Find("line5").guiText.text = "Filo için tek tehdit düşman uçaklarıdır.";
				GameObject.Find("line6").guiText.text = "Düşman uçakları seni kaybederse onlara yönelir.";
				GameObject.Find("line7").guiText.text = "Bu yüzden filodan uzaklaşmamak en akıllıca seçenektir.";
			}
			if (LoadingScreenMot.durum == 2)
			{
				GameObject.Find("line8").guiText.text = "Sarı renkli hedef filonu gösterir.";
				GameObject.Find("line9").guiText.text = "Yeşil Renkli hedef düşmanını gösterir.";
				GameObject.Find("line10").guiText.text = "Kırmızı renkli uyarı hedefe kilitlendiğini gösterir";
			}
			if (LoadingScreenMot.durum == 3)
			{
				GameObject.Find("line11").guiText.text = "Cihazını yatay ve dik konuma getirdiğinde oyun başlayacaktır.";
				GameObject.Find("line12").guiText.text = "Lütfen oyun başlayana dek cihazını dik şekilde tut.";
			}
		}
		if (PlayerPrefs.GetString("DL") == "FR")
		{
			if (LoadingScreenMot.durum == 1)
			{
				GameObject.Find("line1").guiText.text = "Gagnez 100.000 $ pour le plan que vous avez enregistrés dans ce mode.";
				GameObject.Find("line2").guiText.text = "Jusqu'à flotte reachs pour les avions ennemis de destination";
				GameObject.Find("line3").guiText.text = "vagues continuer à attaquer.";
				GameObject.Find("line4").guiText.text = "Quête se poursuivra jusqu'en ont été abattus ou annuler le jeu.";
				GameObject.Find("line5").guiText.text = "Les avions ennemis sont le seul danger pour la flotte.";
				GameObject.Find("line6").guiText.text = "Si ils vous perdent, ils commencent à attaquer la flotte.";
				GameObject.Find("line7").guiText.text = "Qui est que vous devez rester près de votre flotte.";
			}
			if (LoadingScreenMot.durum == 2)
			{
				GameObject.Find("line8").guiText.text = "Jaune HUD affichera la position de la flotte";
				GameObject.Find("line9").guiText.text = "Vert HUD affichera la position des ennemis";
				GameObject.Find("line10").guiText.text = "La moyenne de rouge hud est verrouillé sur la cible vous";
			}
			if (LoadingScreenMot.durum == 3)
			{
				GameObject.Find("line11").guiText.text = "Gardez votre dispositif horizontal et droit";
				GameObject.Find("line12").guiText.text = "Se il vous plaît garder dispositif dans cette position jusqu'à ce que jeu commence.";
			}
		}
		// Runs every frame while the stage is 3, so LoadLevel may be called again until the scene
		// actually switches.
		if (LoadingScreenMot.durum == 3)
		{
			this.transform.GetChild(0).gameObject.SetActive(true);
			this.transform.GetChild(1).gameObject.SetActive(true);
			Application.LoadLevel("escort");
		}
		else
		{
			// GetChild throws if this object has fewer than two children.
			this.transform.GetChild(0).gameObject.SetActive(false);
			this.transform.GetChild(1).gameObject.SetActive(false);
		}
	}
}
