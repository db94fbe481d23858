/*
 * Clicking this object's collider loads the escortLoading scene, replacing the current one.
 */
using UnityEngine;

[System.Serializable]
public class EscortLevelSelect : MonoBehaviour
{
    
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("escortLoading");
    }
    
    public virtual void Main()
    {
    }
    
}
