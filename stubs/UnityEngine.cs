// Stand-in for the Unity engine and TextMeshPro, on one flat scene.
namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf;
        public GameObject(params Component[] components) => Array.ForEach(components, c => c.gameObject = this);
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Component
    {
        public static List<Component> scene = new();
        public GameObject gameObject;
        public Component() => scene.Add(this);
        public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault();
        /// <summary>
        /// Removes the components at once, unlike Unity, which destroys after the current Update
        /// loop.
        /// </summary>
        public static void Destroy(GameObject obj) => scene.RemoveAll(c => c.gameObject == obj);
        public T GetComponent<T>() => scene.Where(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();
        /// <summary>
        /// Searches only the object itself, unlike Unity, which also searches its children.
        /// </summary>
        public T GetComponentInChildren<T>() => GetComponent<T>();
    }

    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class AudioSource : Component
    {
        public void Play() { }
    }

    public class ParticleSystem : Component
    {
        public void Play() { }
    }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Input
    {
        public static Dictionary<string, float> axes = new();
        public static float GetAxisRaw(string axisName) => axes[axisName];
    }
}

namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text;
    }
}
