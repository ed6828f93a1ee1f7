// A plain stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public static class QuaternionExtensions
	{
		extension(Quaternion)
		{
			public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
		}
	}

	public class MonoBehaviour
	{
		internal static ArrayList scene = new();

		public Transform transform = new();

		private IEnumerator coroutine;

		public MonoBehaviour()
		{
			scene.Add(this);
			// Start runs here during construction; Unity calls it just before the first Update.
			Call("Start");
		}

		internal void Call(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);

		/// <summary>
		/// Only the latest coroutine is kept; Unity runs any number at once.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) => (coroutine = routine).MoveNext();

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (MonoBehaviour behaviour in scene.ToArray())
			{
				behaviour.Call("Update");
				if (!(behaviour.coroutine?.Current is WaitForSeconds wait && wait.until > Time.time))
				{
					behaviour.coroutine?.MoveNext();
				}
			}
		}
	}

	public class Transform
	{
		public Vector3 position;

		public Quaternion rotation = Quaternion.Identity;

		public Vector3 up => Vector3.Transform(Vector3.UnitY, rotation);

		public Vector3 TransformPoint(Vector3 point) => position + Vector3.Transform(point, rotation);
	}

	public class WheelCollider
	{
		public Transform transform = new();

		public Vector3 center;

		public float radius, suspensionDistance, steerAngle, rpm;
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		public static float ground;

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
		{
			// Hits only a flat plane at height ground; Unity casts against colliders.
			float along = (ground - origin.Y) / direction.Y;
			hit.point = origin + direction * along;
			return along >= 0 && Vector3.Distance(origin, hit.point) <= maxDistance;
		}
	}

	public static class Time
	{
		public static float time, deltaTime;
	}

	public class WaitForSeconds(float seconds)
	{
		internal float until = Time.time + seconds;
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			foreach (MonoBehaviour behaviour in MonoBehaviour.scene)
			{
				behaviour.Call("OnDestroy");
			}
			MonoBehaviour.scene.Clear();
		}
	}
}
