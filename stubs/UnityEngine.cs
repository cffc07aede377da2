// Unity stand-in: what movement.cs calls.
namespace UnityEngine;

using static System.Console;

public record struct Vector2(float x, float y)
{
    public static Vector2 operator *(Vector2 vector, float factor) => new(vector.x * factor, vector.y * factor);
    public override string ToString() => $"({x}, {y})";
}

public class Transform { public Vector2 position, up = new(0, 1); }

public class MonoBehaviour
{
    public Transform transform = new();
    /// <summary>
    /// Each call returns a new object, unlike Unity, which returns the attached component or null.
    /// </summary>
    public T GetComponent<T>() where T : new() => new();
    public static void print(object message) => WriteLine(message);
}

public class Time { public const float fixedDeltaTime = 0.02f; }
public enum KeyCode { Space }
public class Input
{
    public static float horizontal;
    public static KeyCode? keyDown;
    public static float GetAxis(string axisName) => axisName == "Horizontal" ? horizontal : 0;
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public enum LayerMask { }
public class Physics2D
{
    public static (float x, float y, int layer)[] colliders;
    public static bool OverlapCircle(Vector2 point, float radius, LayerMask layerMask) =>
        System.Array.Exists(colliders, c => (1 << c.layer & (int)layerMask) > 0 && float.Hypot(c.x - point.x, c.y - point.y) <= radius);
}

public enum ForceMode2D { Impulse }
/// <summary>
/// This only prints the force, unlike Unity, which moves the body.
/// </summary>
public class Rigidbody2D { public void AddForce(Vector2 force, ForceMode2D mode) => WriteLine($"{force} {mode}"); }
public class Animator { public void SetBool(string name, bool value) => WriteLine($"{name} {value}"); }
public class SpriteRenderer { public bool flipX { set => WriteLine($"flipX {value}"); } }
