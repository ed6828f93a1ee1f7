/*
 * Singleton that reports fake loading progress over a timed span started by LoadFake.
 */
using UnityEngine;

namespace WelnoliaLoadingScreen
{
	public class LoadingScreen
	{
		public static readonly LoadingScreen Instance = new LoadingScreen();

		private float start;

		private float length;

		/// <summary>
		/// Length 0 (no LoadFake yet, or LoadFake(0)) gives 0 instead of dividing by zero.
		/// </summary>
		public float progress => length == 0 ? 0 : System.MathF.Min((Time.time - start) / length, 1);

		public void LoadFake(float? seconds)
		{
			start = Time.time;
			length = seconds ?? 3;
		}
	}
}
