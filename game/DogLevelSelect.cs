/*
 * Clicking this object's collider loads the dogLoading scene, replacing the current one.
 */
using UnityEngine;

[System.Serializable]
public class DogLevelSelect : MonoBehaviour
{
    
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("dogLoading");
    }
    
    public virtual void Main()
    {
    }
    
}
