using UnityEngine;

/// <summary>
/// Attached component with empty Start and Update; it does nothing yet.
/// </summary>
public class LoadData : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
      
    }
    // Update is called once per frame
    private void Update()
    {

    }   
}
