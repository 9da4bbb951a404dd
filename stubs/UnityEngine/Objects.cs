// Stand-in for the Unity engine's objects and components (Unity is not on these machines): the
// members that the game's scripts call, plus AddComponent/GetComponent and the public fields the host
// uses to build scenes. Animation, sound and rendering draw and play nothing: they keep what they
// were asked and report it through Engine.Report.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Copies a GameObject and its components into the scene at the given place.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component c in source.components)
            {
                // The copy is shallow, so list fields such as AudioSource.played are shared with
                // the source. Children are not copied, the clone is always active, and Awake waits
                // for the host's next frame. Unity copies the hierarchy and active state and calls
                // Awake during Instantiate.
                var k = (Component)c.MemberwiseClone();
                k.gameObject = copy;
                copy.components.Add(k);
            }
            Engine.Report("instantiate " + copy.name);
            return copy;
        }

        /// <summary>Removes the object at the end of the frame.</summary>
        public static void Destroy(Object obj) => Destroy(obj, 0);

        /// <summary>Removes the object at the end of the first frame that is t seconds (scaled) later.</summary>
        public static void Destroy(Object obj, float t) => Engine.destroys.Add(((GameObject)obj, Engine.Now + t));

        /// <summary>The components of that type on active objects, in an array of that element type.</summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            Component[] found = Engine.Objects.Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components).Where(type.IsInstanceOfType).ToArray();
            var result = (Object[])Array.CreateInstance(type, found.Length);
            Array.Copy(found, result, found.Length);
            return result;
        }
    }

    public class GameObject : Object
    {
        /// <summary>
        /// Any tag string is accepted here, while Unity throws for a tag that is not defined.
        /// </summary>
        public string tag = "Untagged";
        public bool activeSelf = true;
        public readonly Transform transform;
        public readonly List<Component> components = new List<Component>();

        /// <summary>A new object is part of the scene that is loaded.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.Objects.Add(this);
        }

        public bool active
        {
            get => activeSelf;
            set
            {
                if (activeSelf == value) return;
                activeSelf = value;
                Engine.Report((value ? "activate " : "deactivate ") + name);
            }
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (GameObject child in Engine.Objects.Where(o => o.transform.parent == transform).ToArray())
                child.SetActiveRecursively(state);
        }

        public Component AddComponent(Type type)
        {
            // No Awake is called here, while Unity calls it during AddComponent on an active
            // object.
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// The Transform is not in components, so GetComponent&lt;Transform&gt;() gives null here,
        /// while Unity returns the transform.
        /// </summary>
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public static GameObject FindWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.Objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public Renderer renderer => gameObject.GetComponent<Renderer>();
        public Animation animation => gameObject.GetComponent<Animation>();
        public AudioSource audio => gameObject.GetComponent<AudioSource>();
        public Collider collider => gameObject.GetComponent<Collider>();
        public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
        public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();
    }

    public class Transform : Component
    {
        /// <summary>
        /// Moving a parent does not move its children here, unlike Unity.
        /// </summary>
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Transform parent;
        public Vector3 forward => rotation * new Vector3(0, 0, 1);
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Engine.Print(message);

        public object StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public object StartCoroutine_Auto(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        /// <summary>Calls the method on every script of this object and of its parents.</summary>
        public void SendMessageUpwards(string methodName, object value)
        {
            Engine.Report($"message {methodName}({value}) from {gameObject.name}");
            for (Transform t = transform; t != null; t = t.parent)
                foreach (MonoBehaviour b in t.gameObject.components.OfType<MonoBehaviour>().ToArray())
                    Engine.Send(b, methodName, value);
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public enum WrapMode { Once = 1, Loop = 2 }

    public class AnimationState
    {
        public WrapMode wrapMode;
        public float speed = 1;
    }

    public class Animation : Component
    {
        public WrapMode wrapMode;
        /// <summary>The clip playing now, null when stopped.</summary>
        public string clip;
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string name] =>
            states.TryGetValue(name, out AnimationState s) ? s : states[name] = new AnimationState();

        public void Stop() => clip = null;

        public void Play(string animation) => CrossFade(animation);

        public void CrossFade(string animation, float fadeLength = 0.3f)
        {
            if (clip == animation) return;
            clip = animation;
            Engine.Report($"animation {gameObject.name} {animation}");
        }
    }

    public class AudioSource : Component
    {
        public bool loop;
        public float pitch = 1;
        /// <summary>
        /// Only Play and Stop change isPlaying here. Unity's is read-only and turns false when a
        /// clip that does not loop ends.
        /// </summary>
        public bool isPlaying;
        /// <summary>The one-shot clips played so far.</summary>
        public readonly List<string> played = new List<string>();

        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip.name);
            Engine.Report($"sound {gameObject.name} {clip.name}");
        }

        public void Play()
        {
            if (!isPlaying) Engine.Report($"sound {gameObject.name} plays");
            isPlaying = true;
        }

        public void Stop()
        {
            if (isPlaying) Engine.Report($"sound {gameObject.name} stops");
            isPlaying = false;
        }
    }

    public class AudioClip : Object { }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class GUISkin : Object { }

    public class GUITexture : Component
    {
        public Texture texture;
        public Rect pixelInset;

        /// <summary>True for a screen point inside pixelInset.</summary>
        public bool HitTest(Vector3 screenPosition) =>
            screenPosition.x >= pixelInset.x && screenPosition.x <= pixelInset.x + pixelInset.width &&
            screenPosition.y >= pixelInset.y && screenPosition.y <= pixelInset.y + pixelInset.height;
    }

    public class GUIText : Component
    {
        public Vector2 pixelOffset;
    }
}
