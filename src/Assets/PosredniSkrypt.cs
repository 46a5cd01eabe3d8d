using UnityEngine;

public class PosredniSkrypt : MonoBehaviour
{
    /// <summary>
    /// Public, so Unity serializes it and shows it in the Inspector; defaults to false.
    /// </summary>
    public bool dwaGracze;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
