// Stands in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Extensions {
	extension(Vector3 v) {
		public static Vector3 zero => Vector3.Zero;
		public static Vector3 up => Vector3.UnitY;
		public float sqrMagnitude => v.LengthSquared();
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) => Vector3.Lerp(current, target, float.MinNumber(1, maxDistanceDelta / Vector3.Distance(current, target)));
	}
	extension(Quaternion) {
		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) => Quaternion.CreateFromRotationMatrix(System.Numerics.Matrix4x4.CreateWorld(default, -forward, upwards));
		public static float Angle(Quaternion a, Quaternion b) => 2 * float.Acos(float.Min(float.Abs(Quaternion.Dot(a, b)), 1)) * 180 / float.Pi;
		public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta) => Quaternion.Slerp(from, to, float.MinNumber(1, maxDegreesDelta / Quaternion.Angle(from, to)));
	}
}

public static class Time {
	public static float time, deltaTime;
}

public static class Random {
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	public static float Range(float min, float max) => float.Lerp(min, max, System.Random.Shared.NextSingle());
}

public class GameObject {
	/// <summary>
	/// An untagged object has a null tag in this stub, where Unity gives "Untagged".
	/// </summary>
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new();
	MonoBehaviour[] scripts = [];
	public void SetActive(bool value) => activeSelf = value;
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		T script = new() { gameObject = this };
		scripts = [.. scripts, script];
		return script;
	}
	public T GetComponent<T>() => scripts.OfType<T>().FirstOrDefault();
	/// <summary>
	/// A method name no script defines is skipped silently here, while Unity's SendMessage by
	/// default logs an error for a message with no receiver.
	/// </summary>
	public void SendMessage(string name, params object[] args) {
		foreach (var script in scripts)
			if (activeSelf)
				script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, args);
	}
}

public class Transform {
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
}

public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Rigidbody : MonoBehaviour {
	public Vector3 velocity;
	public bool IsSleeping() => velocity.sqrMagnitude / 2 < .005f;
}

public class Collision {
	public GameObject gameObject;
}
