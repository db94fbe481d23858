/*
 * Clicking this object opens a fixed Facebook page address through Application.OpenURL, which
 * hands it to the system's default handler.
 */
using UnityEngine;

[System.Serializable]
public class FaceBook : MonoBehaviour
{
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void OnMouseDown()
    {
        Application.OpenURL("https://www.facebook.com/pages/ExampleGame/000000000000000");
    }
    
    public virtual void Main()
    {
    }
    
}
