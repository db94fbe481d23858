/*
 * Each frame, this labels the objects named At and Db in the language stored under the DL
 * preference key, which the EN and FR click handlers write, so a change shows on the next frame.
 */
using UnityEngine;

[System.Serializable]
public class ChooseLevel : MonoBehaviour
{
    
    public virtual void Update()
    {
        // Any stored value other than "EN" or "FR", including no key set, shows the Turkish text.
        if (PlayerPrefs.GetString("DL") == "EN")
        {
            GameObject.Find("At").guiText.text = "DogFight/Survival";
            GameObject.Find("Db").guiText.text = "Escort Fleet";
        }
        else if (PlayerPrefs.GetString("DL") == "FR")
        {
            GameObject.Find("At").guiText.text = "Combat aérien/Survie";
            GameObject.Find("Db").guiText.text = "Escorte de flotte";
        }
        else
        {
            GameObject.Find("At").guiText.text = "ItDalası/Hayatta kal";
            GameObject.Find("Db").guiText.text = "Filo Eskort";
        }
        // On Android the back button reports as Escape, so holding it returns to PlaneMenu.
        if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))
            Application.LoadLevel("PlaneMenu");
        
    }
    
    public virtual void Main()
    {
    }
    
}
