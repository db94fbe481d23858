/*
 * Clicking stores EN under DL, making ChooseLevel show English labels.
 */
using UnityEngine;

[System.Serializable]
public class EN : MonoBehaviour
{
    
    public virtual void OnMouseDown()
    {
        PlayerPrefs.SetString("DL","EN");
    }
    
    public virtual void Main()
    {
    }
    
}
