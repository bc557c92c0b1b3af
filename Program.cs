// Plays Unity's part: a camera and a flare with DimFlares; Start once, then an Update for each distance given.
using System;
using System.Reflection;
using UnityEngine;

Camera.main = new GameObject().AddComponent<Camera>();
GameObject flare = new GameObject();
LensFlare lensFlare = flare.AddComponent<LensFlare>();
DimFlares dimFlares = flare.AddComponent<DimFlares>();
Call("Start");
foreach (string arg in args)
{
    Camera.main.transform.position = new Vector3(0f, 0f, float.Parse(arg));
    Call("Update");
    Console.WriteLine($"{arg}: {lensFlare.brightness}");
}

void Call(string message) =>
    typeof(DimFlares).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dimFlares, null);
