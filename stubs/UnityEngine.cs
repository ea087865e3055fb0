// Stand-in for the Unity engine (not served, not rebuilt): only the members the scripts call.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new Transform();
	}

	public class Transform
	{
		public Quaternion rotation = new Quaternion(System.Numerics.Quaternion.Identity);

		public virtual void Rotate(Vector3 eulers, Space relativeTo)
		{
			rotation = new Quaternion(Quaternion.Euler(eulers).value * rotation.value);
		}
	}

	public enum Space
	{
		World
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator -(Vector2 a, Vector2 b)
		{
			return new Vector2(a.x - b.x, a.y - b.y);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public System.Numerics.Quaternion value;

		public Quaternion(System.Numerics.Quaternion value)
		{
			this.value = System.Numerics.Quaternion.Normalize(value);
		}

		// Turns about z, then x, then y, in degrees.
		public static Quaternion Euler(Vector3 euler)
		{
			float radians = System.MathF.PI / 180;
			return new Quaternion(System.Numerics.Quaternion.CreateFromYawPitchRoll(euler.y * radians, euler.x * radians, euler.z * radians));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return new Quaternion(System.Numerics.Quaternion.Slerp(a.value, b.value, t));
		}

		public override string ToString()
		{
			return value.X + " " + value.Y + " " + value.Z + " " + value.W;
		}
	}

	public static class Time
	{
		/// <summary>
		/// Set by callers here; in Unity the engine sets it each frame and it is read-only.
		/// </summary>
		public static float deltaTime;
	}

	public static class Random
	{
		public static float Range(float min, float max)
		{
			// Excludes max, unlike Unity's float Range, which can return either end.
			return min + System.Random.Shared.NextSingle() * (max - min);
		}
	}
}
