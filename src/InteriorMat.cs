/*
 * After a 0.25-second delay, copies the root's first child's material onto this renderer.
 */
using UnityEngine;

public class InteriorMat : MonoBehaviour
{
    private void Start()
    {
        Invoke("Method", 0.25f);
    }

    void Method()
    {
        transform.GetComponent<Renderer>().material = transform.root.transform.GetChild(0).GetComponent<Renderer>().material;
    }
}
