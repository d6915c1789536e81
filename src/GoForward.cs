using UnityEngine;

public class GoForward : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves 20 units per second along local forward. At 90 fps, that is about 0.22 units per
        // frame.
        transform.Translate(Vector3.forward * Time.deltaTime * 20);
    }
}
