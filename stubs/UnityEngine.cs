// Stands in for the Unity engine: GUI.DrawTexture prints instead of drawing.
namespace UnityEngine;

public class MonoBehaviour {}
public class Texture {}
public enum ScaleMode { StretchToFill }
public record WaitForSeconds(float seconds);
public record struct Rect(float x, float y, float width, float height);
public record struct Color(float r, float g, float b, float a)
{
    public static Color white => new(1, 1, 1, 1);
}

public static class GUI
{
    public static int depth;
    public static Color color;

    /// <summary>
    /// Prints only position, depth and alpha; the other arguments are ignored.
    /// </summary>
    public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) =>
        Console.WriteLine($"{position} depth {depth} alpha {color.a}");
}
