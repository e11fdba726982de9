// A plain stand-in for the Unity engine, which is not rebuilt here: only the members called.
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 forward => Vector3.UnitZ;
        public static Vector3 left => -Vector3.UnitX;
    }
}

public class Transform
{
    public Vector3 position;
    private Quaternion rotation = Quaternion.Identity;

    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
    public Vector3 up => Vector3.Transform(Vector3.UnitY, rotation);

    public void Translate(Vector3 translation)
    {
        position += Vector3.Transform(translation, rotation);
    }

    public void Rotate(float xAngle, float yAngle, float zAngle)
    {
        Rotate(new Vector3(xAngle, yAngle, zAngle));
    }

    // In degrees and its own space, about Z, then X, then Y.
    public void Rotate(Vector3 eulers)
    {
        var radians = Vector3.DegreesToRadians(eulers);
        rotation *= Quaternion.CreateFromYawPitchRoll(radians.Y, radians.X, radians.Z);
    }

    public void Rotate(Vector3 axis, float angle)
    {
        rotation *= Quaternion.CreateFromAxisAngle(axis, float.DegreesToRadians(angle));
    }

    // A yaw and a pitch toward the point, so up stays toward the world's up.
    public void LookAt(Vector3 worldPosition)
    {
        var direction = Vector3.Normalize(worldPosition - position);
        rotation = Quaternion.CreateFromYawPitchRoll(MathF.Atan2(direction.X, direction.Z), -MathF.Asin(direction.Y), 0);
    }
}

public class GameObject
{
    public Transform transform = new();

    public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    public static float GetAxis(string axisName) => axes[axisName];
}
