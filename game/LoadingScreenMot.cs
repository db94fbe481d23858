/*
 * Shows one of this object's first three children, picked by the static durum, which Start resets
 * to 1 and Update wraps into 1..3, so at least three children are needed.
 */
using UnityEngine;

[System.Serializable]
public class LoadingScreenMot : MonoBehaviour
{
    [System.NonSerialized]
    public static int durum;
    
    public virtual void Start()
    {
        durum = 1;
    }
    
    public virtual void Update()
    {
        // Out-of-range values wrap: 0 or below becomes 3, and 4 or above becomes 1, so stepping
        // past either end cycles round.
        if (durum < 1)
            durum = 3;
        if (durum > 3)
            durum = 1;
        if (durum == 1)
        {
            transform.GetChild(0).gameObject.SetActive(true);
            transform.GetChild(1).gameObject.SetActive(false);
            transform.GetChild(2).gameObject.SetActive(false);
        }
        if (durum == 2)
        {
            transform.GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).gameObject.SetActive(true);
            transform.GetChild(2).gameObject.SetActive(false);
        }
        if (durum == 3)
        {
            transform.GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).gameObject.SetActive(false);
            transform.GetChild(2).gameObject.SetActive(true);
        }
    }
    
    public virtual void Main()
    {
    }
    
}
