/*
 * Builds a scene (mode from the first argument, an environment holding one GameObject per public
 * field of EnvironmentIns, a car with body and interior), simulates it, then prints each object's
 * name, z position and material name.
 */
using UnityEngine;

if (args.Length > 0)
{
    PlayerPrefs.SetInt("Mode", int.Parse(args[0]));
}
RenderSettings.fog = true;

var environment = new GameObject("Environment").AddComponent<EnvironmentIns>();
foreach (var field in typeof(EnvironmentIns).GetFields())
{
    field.SetValue(environment, new GameObject(field.Name));
}

var car = new GameObject("Car");
car.AddComponent<GoForward>();
var body = new GameObject("Body");
body.transform.parent = car.transform;
body.AddComponent<Renderer>().material = new() { name = "Paint" };
var interior = new GameObject("Interior");
interior.transform.parent = car.transform;
interior.AddComponent<InteriorMat>();
interior.AddComponent<Renderer>();

// 90 frames of 1/90 s advance Time.time by about one second.
MonoBehaviour.Play(90, 1f / 90);

foreach (var gameObject in GameObject.scene)
{
    Console.WriteLine($"{gameObject.name} z={gameObject.transform.position.z:0.##} {gameObject.transform.GetComponent<Renderer>()?.material?.name}".TrimEnd());
}
Console.WriteLine("fog " + RenderSettings.fog);
