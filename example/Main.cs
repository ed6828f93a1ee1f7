/*
 * Runs five one-second frames over ground height args[0], printing time, level name, loading
 * progress and wheel height each frame.
 */
using UnityEngine;

new loadlevel();
wheelbang wheel = new() { CorrespondingCollider = new() { radius = 0.5f, suspensionDistance = 0.25f } };
Physics.ground = float.Parse(args[0]);
while (Time.time < 5)
{
	MonoBehaviour.Frame(1);
	System.Console.WriteLine($"{Time.time} {Application.loadedLevelName} {WelnoliaLoadingScreen.LoadingScreen.Instance.progress:0.00} {wheel.transform.position.Y}");
}
