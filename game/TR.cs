using UnityEngine;

[System.Serializable]
public class TR : MonoBehaviour
{
    
    public virtual void OnMouseDown()
    {
        // Every screen reads this key each frame, so labels switch to Turkish immediately.
        PlayerPrefs.SetString("DL","TR");
    }
    
    public virtual void Main()
    {
    }
    
}
