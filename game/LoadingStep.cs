using UnityEngine;

[System.Serializable]
public class LoadingStep : MonoBehaviour
{
    /// <summary>
    /// 1 on the next button, -1 on the back button; LoadingScreenMot wraps the page it gives.
    /// </summary>
    public int adim = 1;
    
    public virtual void OnMouseDown()
    {
        LoadingScreenMot.durum += adim;
    }
    
    public virtual void Main()
    {
    }
    
}
