// Stand-in for Unity and its Android bridge: sphere colliders, a camera along +z (a unit a
// pixel), input set by the host, Java calls printed.
using System;
using System.Numerics;

namespace UnityEngine;

public class MonoBehaviour
{
}

public enum TouchPhase
{
    Began
}

public record struct Touch(TouchPhase phase);

public static class Input
{
    public static Touch[] touches = [];
    public static bool leftButton;
    public static Vector3 mousePosition;

    public static int touchCount => touches.Length;

    public static Touch GetTouch(int index) => touches[index];

    /// <summary>
    /// Returns true for as long as leftButton stays set, unlike Unity, which reports true only in
    /// the frame the button went down.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => button == 0 && leftButton;
}

public class Camera
{
    public static Camera main;

    public Ray ScreenPointToRay(Vector3 position) => new(position, Vector3.UnitZ);
}

public record struct Ray(Vector3 origin, Vector3 direction);

public record struct RaycastHit(Collider collider);

public record Collider(string tag, Vector3 center, float radius);

public static class Physics
{
    public static Collider[] colliders = [];

    public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
    {
        hitInfo = default;
        foreach (Collider collider in colliders)
        {
            Vector3 toCenter = collider.center - ray.origin;
            float along = Vector3.Dot(toCenter, ray.direction);
            // Where the ray enters; NaN on a miss fails both tests.
            float distance = along - MathF.Sqrt(along * along - toCenter.LengthSquared() + collider.radius * collider.radius);
            if (distance >= 0 && distance <= maxDistance)
            {
                maxDistance = distance;
                hitInfo = new(collider);
            }
        }
        return hitInfo.collider != null;
    }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);

    /// <summary>
    /// Draws nothing in this stub, unlike Unity, which shows the ray in the Scene view.
    /// </summary>
    public static void DrawRay(Vector3 start, Vector3 direction, Color color)
    {
    }
}

public enum Color
{
    green
}

public class AndroidJavaClass(string className) : IDisposable
{
    public void CallStatic(string methodName, params object[] args) => Console.WriteLine($"{className}.{methodName}({string.Join(", ", args)})");

    public void Dispose()
    {
    }
}
