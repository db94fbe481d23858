using UnityEngine;

[System.Serializable]
public class MainMenuClick : MonoBehaviour {
    public MainMenuClick() {
    }
    /// <summary>
    /// Unity calls this on a click over the object's collider, loading the "main" scene.
    /// </summary>
    public virtual void OnMouseDown() => Application.LoadLevel("main");
    public virtual void Main() {
    }
}
