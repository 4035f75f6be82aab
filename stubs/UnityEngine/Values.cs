// Stand-in for the game engine's value types (UnityEngine): vectors, a 2D rotation and colours,
// with only the members that src/ and example/ call.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}

		/// <summary>
		/// Moves current toward target by at most maxDistanceDelta, landing on target when closer.
		/// </summary>
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float distance = Distance(current, target);
			if (distance <= maxDistanceDelta || distance == 0)
			{
				return target;
			}
			float part = maxDistanceDelta / distance;
			return new Vector3(current.x + (target.x - current.x) * part, current.y + (target.y - current.y) * part,
				current.z + (target.z - current.z) * part);
		}
	}

	/// <summary>
	/// A rotation about z in degrees: the scripts make no other, so no full quaternion is kept.
	/// </summary>
	public struct Quaternion
	{
		readonly float zAngle;

		public Quaternion(float zAngle)
		{
			this.zAngle = zAngle;
		}

		public Vector3 eulerAngles => new Vector3(0, 0, zAngle);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	/// <summary>
	/// A colour of 0 to 255 parts; as a Color each part is divided by 255.
	/// </summary>
	public struct Color32
	{
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
	}
}
