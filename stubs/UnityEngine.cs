// Plain stand-in for the Unity engine and its Addressables: only what the scripts call. A Transform holds
// its components in place of a game object; Fill sets a [SerializeField] field as the engine's loading does.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : System.Attribute { }

    public class CreateAssetMenuAttribute : System.Attribute { public string menuName { get; set; } }

    public class ScriptableObject { }

    public class MonoBehaviour { public Transform transform { get; internal set; } }

    public class Transform
    {
        private readonly List<object> components = new();
        private readonly List<Transform> children = new();
        private Transform parentTransform;

        /// <summary>
        /// Setting parent to null throws here, unlike Unity, which detaches the transform; a
        /// reparented child also stays in its old parent's child list.
        /// </summary>
        public Transform parent { get => parentTransform; set => (parentTransform = value).children.Add(this); }

        public T AddComponent<T>() where T : MonoBehaviour, new() { var c = new T { transform = this }; components.Add(c); return c; }

        public T GetComponentInChildren<T>() where T : class =>
            components.OfType<T>().FirstOrDefault() ?? children.Select(c => c.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
    }

    public static class Random
    {
        private static readonly System.Random random = new();
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public class Material
    {
        private readonly Dictionary<string, Color> colors = new();
        public void SetColor(string name, Color color) => colors[name] = color;
        public Color GetColor(string name) => colors[name];
    }

    public class AudioSource { public bool isPlaying { get; private set; } public void Play() => isPlaying = true; }

    public class MeshRenderer { public Material material { get; } = new(); }

    /// <summary>
    /// Has no alpha channel, unlike Unity's Color, which carries r, g, b and a.
    /// </summary>
    public record struct Color(float r, float g, float b);

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = System.Math.Clamp(t, 0f, 1f);
            return new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public static class Engine
    {
        public static T Fill<T>(this T target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
            return target;
        }
    }
}

namespace UnityEngine.AddressableAssets
{
    public class AssetReference(string guid) { public string AssetGUID => guid; }
}
