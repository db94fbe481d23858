/*
 * Clicking this object passes a fixed relative address to Application.OpenURL, and the Start and
 * Update methods do nothing.
 */
using UnityEngine;

[System.Serializable]
public class LockBlocks : MonoBehaviour
{
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void OnMouseDown()
    {
        Application.OpenURL("details?id=com.examplestudio.AirCombat");
    }
    
    public virtual void Main()
    {
    }
    
}
