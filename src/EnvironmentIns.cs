/*
 * Picks one of three level environments when the scene loads, based on the saved "Mode"
 * preference. It spawns that environment's prefab and its matching camera at the prefabs' own
 * positions and rotations, then sets scene fog to suit.
 */
using UnityEngine;

public class EnvironmentIns : MonoBehaviour
{
    private int envCounter;
    public GameObject level3Grass;
    public GameObject level3Snow;
    public GameObject level3Thunder;
    public GameObject grassCam;
    public GameObject snowCam;
    public GameObject thunderCam;

    private void Awake()
    {
        // GetInt returns 0 when the key is absent, so a fresh install falls through to the grass
        // default below.
        envCounter = PlayerPrefs.GetInt("Mode");

        if (envCounter == 1)
        {
            Instantiate(level3Grass, level3Grass.transform.position, level3Grass.transform.rotation);
            Instantiate(grassCam, grassCam.transform.position, grassCam.transform.rotation);
            RenderSettings.fog = false;
        }

        else if (envCounter == 2)
        {
            Instantiate(level3Snow, level3Snow.transform.position, level3Snow.transform.rotation);
            Instantiate(snowCam, snowCam.transform.position, snowCam.transform.rotation);
            RenderSettings.fog = false;
        }

        else if (envCounter == 3)
        {
            Instantiate(level3Thunder, level3Thunder.transform.position, level3Thunder.transform.rotation);
            Instantiate(thunderCam, thunderCam.transform.position, thunderCam.transform.rotation);

            // Only mode 3 turns fog on, and every branch sets fog explicitly.
            RenderSettings.fog = true;
        }

        else
        {
            Instantiate(level3Grass, level3Grass.transform.position, level3Grass.transform.rotation);
            Instantiate(grassCam, grassCam.transform.position, grassCam.transform.rotation);
            RenderSettings.fog = false;
        }
    }
}
