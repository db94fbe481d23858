/*
 * Clicking stores FR under DL, so ChooseLevel shows French labels from its next frame.
 */
using UnityEngine;

[System.Serializable]
public class FR : MonoBehaviour
{
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void OnMouseDown()
    {
        PlayerPrefs.SetString("DL","FR");
    }
    
    public virtual void Main()
    {
    }
    
}
