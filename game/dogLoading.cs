/*
 * Shows localized loading-screen tips and then moves on to the "dogFight" scene. Start forces
 * landscape orientation and resets two boxed flags. Every Update then runs isle, rewrites the tip
 * lines chosen by the PlayerPrefs key "DL" and the shared LoadingScreenMot.durum stage, and
 * toggles two child objects. The stage value is only read here, never changed, so the order of
 * screens is driven elsewhere and this script just reacts to it each frame.
 */
using UnityEngine;
using System.Collections;

public class dogLoading : MonoBehaviour {
    /// <summary>
    /// Both fields hold boxed bool values in an object slot, so they are compared with Equals
    /// rather than tested directly as booleans.
    /// </summary>
    public object islem;
    public object check;

    public void Start () {
        islem = false;
        check = false;
        // Landscape-left matches the stage 3 tip telling the player to hold the device horizontal
        // until the game starts.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }


    /// <summary>
    /// Only the first call gets past the check flag. Later calls set nothing and end at once, and
    /// islem becomes true 3 s after the first one.
    /// </summary>
    public IEnumerator isle() {

        // Equals on the boxed value is true only while check holds false. If check were still
        // null, as before Start runs, the coroutine would do nothing and islem would never be set.
        if (false.Equals(check)) {
            check = true;
            // WaitForSeconds counts scaled time, so with timeScale at 1 a first call at 0 s sets
            // islem at about 3 s, and at timeScale 0 the wait never finishes.
            yield return new WaitForSeconds(3);
            islem = true;
        }
    }

    public void Update () {
        // Starts a coroutine every frame; after the first one they all return immediately because
        // of check.
        StartCoroutine(isle());
        // Each language fills only the lines for the current LoadingScreenMot.durum stage. An
        // unknown or unset "DL" leaves every line as it was.
        if (PlayerPrefs.GetString("DL") == "EN") {
            // The stage tests are separate ifs, so only one matches a given durum. Lines written
            // in an earlier stage keep their text when the stage moves on, since nothing clears
            // them.
            if (LoadingScreenMot.durum == 1) {
                // Each line object is looked up by name every frame. If an object named line1 to
                // line12 is not in the scene, Find returns null and the guiText access throws,
                // ending this Update early.
                GameObject.Find("line1").guiText.text = "In all modes, you win $ 5000 for each plane you destroy";
                GameObject.Find("line2").guiText.text = "Enemies will come in waves, and the number";
                GameObject.Find("line3").guiText.text = "will increase when you hunt them down.";
                GameObject.Find("line4").guiText.text = "Quest will continue until you have been shot or cancel the game.";
                GameObject.Find("line5").guiText.text = "There can be enemy antiaircraft batteries.";
                GameObject.Find("line6").guiText.text = "Antiaircrafts are deadly and you cant earn money from them.";
                GameObject.Find("line7").guiText.text = "Try to focus on enemy airplanes."; }
            if (LoadingScreenMot.durum == 2) {
                GameObject.Find("line8").guiText.text = "Yellow hud will show fleet's position";
                GameObject.Find("line9").guiText.text = "Green hud will show enemies position";
                GameObject.Find("line10").guiText.text = "Red hud's mean is you locked on target"; }
            if (LoadingScreenMot.durum == 3) {
                GameObject.Find("line11").guiText.text = "Keep your device left-horizontal and straight";
                GameObject.Find("line12").guiText.text = "Please keep device in that position until game starts.";
            }

        }
        // The language tests are also separate ifs, but the stored string can equal only one of
        // "EN", "TR" or "FR", so at most one block writes per frame.
        if (PlayerPrefs.GetString("DL") == "TR") {
            if (LoadingScreenMot.durum == 1) {
                GameObject.Find("line1").guiText.text = "Tüm modlarda düşürdüğün her uçak için $5000 kazanırsın.";
                GameObject.Find("line2").guiText.text = "Düşman dalgalar halinde gelecektir ve sen onları ";
                GameObject.Find("line3").guiText.text = "düşürdükçe sayıları artacaktır.";
                GameObject.Find("line4").guiText.text = "Oyun sen vurulana veya iptal edene dek devam eder.";
                GameObject.Find("line5").guiText.text = "Haritanın belli yerlerinde avcı uçak savarlar olabilir.";
                GameObject.Find("line6").guiText.text = "Avcı bataryalar ölümcüldür ve para kazandırmaz. Uzak dur.";
                GameObject.Find("line7").guiText.text = "Bu yüzden düşman uçaklarına odaklanmak daha akıllıcadır."; }
            if (LoadingScreenMot.durum == 2) {
                GameObject.Find("line8").guiText.text = "Sarı renkli hedef filonu gösterir.";
                GameObject.Find("line9").guiText.text = "Yeşil Renkli hedef düşmanını gösterir.";
                GameObject.Find("line10").guiText.text = "Kırmızı renkli uyarı hedefe kilitlendiğini gösterir"; }
            if (LoadingScreenMot.durum == 3) {
                GameObject.Find("line11").guiText.text = "Cihazını yatay ve dik konuma getirdiğinden emin ol.";
                GameObject.Find("line12").guiText.text = "Lütfen oyun başlayana dek cihazını dik şekilde tut.";
            }

        }
        if (PlayerPrefs.GetString("DL") == "FR") {
            if (LoadingScreenMot.durum == 1) {
                GameObject.Find("line1").guiText.text = "Dans tous les modes, vous gagnez $ 5000 pour chaque plan vous détruisez";
                GameObject.Find("line2").guiText.text = "Ennemis viendront par vagues, et le nombre";
                GameObject.Find("line3").guiText.text = "augmentera lorsque vous les traquer.";
                GameObject.Find("line4").guiText.text = "Quête continuera jusqu'à ce que vous avez été tiré ou annuler le jeu.";
                GameObject.Find("line5").guiText.text = "Il peut y avoir des batteries antiaériennes ennemies.";
                GameObject.Find("line6").guiText.text = "Antiaircrafts sont mortelles et vous ne pouvez pas gagner de l'argent de leur part.";
                GameObject.Find("line7").guiText.text = "Essayez de vous concentrer sur les avions ennemis."; }
            if (LoadingScreenMot.durum == 2) {
                GameObject.Find("line8").guiText.text = "Jaune HUD affichera la position de la flotte";
                GameObject.Find("line9").guiText.text = "Vert HUD affichera la position des ennemis";
                GameObject.Find("line10").guiText.text = "La moyenne de rouge hud est verrouillé sur la cible vous"; }
            if (LoadingScreenMot.durum == 3) {
                GameObject.Find("line11").guiText.text = "Gardez votre dispositif horizontal et droit";
                GameObject.Find("line12").guiText.text = "Se il vous plaît garder dispositif dans cette position jusqu'à ce que jeu commence.";
            }

        }


        // At stage 3 the two children are shown and "dogFight" is loaded. This runs every frame
        // while durum stays 3. At any other stage the children are hidden.
        if (LoadingScreenMot.durum == 3) {

            // Both children must exist: GetChild with index 0 or 1 out of range throws, in this
            // branch and in the else branch alike.
            transform.GetChild(0).gameObject.SetActive(true);
            transform.GetChild(1).gameObject.SetActive(true);
            Application.LoadLevel("dogFight");
        } else {
            // Stages 1 and 2, and any other value such as 0, keep both children hidden.
            transform.GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).gameObject.SetActive(false);
        }


    }
}
