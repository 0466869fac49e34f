// Stand-in for the Unity engine (UnityEngine), written from the game scripts' calls: not Unity's code.
// Unity is not on these machines; this plain replacement lets the scripts run under the example host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>A copy of the object, named like Unity's clones ("Name(Clone)"), placed at the scene's root.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            var copy = Clone((GameObject)(Object)original, null);
            copy.name = original.name + "(Clone)";
            Console.WriteLine("spawned " + copy.name);
            return (T)(Object)copy;
        }

        static GameObject Clone(GameObject original, Transform parent)
        {
            var copy = new GameObject(original.name);
            copy.transform.SetParent(parent, false);
            copy.transform.localPosition = original.transform.localPosition;
            foreach (var component in original.components)
            {
                if (component is Transform) continue;
                copy.Attach(component.CopyFor(copy));
            }
            foreach (var child in original.transform.children)
            {
                Clone(child.gameObject, copy.transform);
            }
            return copy;
        }

        /// <summary>Destroys the object at the end of the frame, or t seconds of play later. Null does nothing.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            if (obj is null) return;
            Engine.DestroyLater(obj, t);
        }

        public override string ToString() => name;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal Component CopyFor(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component { }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool inScene;
        public Transform transform { get; }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (inScene) Engine.Track(this);
        }

        /// <summary>The object at a full hierarchy path. Scenes are not written, so a missing object is made blank at that path, parents too.</summary>
        public static GameObject Find(string name)
        {
            Transform at = null;
            foreach (var part in name.Split('/'))
            {
                var next = Engine.Child(at, part);
                if (next == null)
                {
                    next = new GameObject(part).transform;
                    next.SetParent(at, false);
                }
                at = next;
            }
            return at.gameObject;
        }

        /// <summary>The object's component of that type, or a blank one added to it.</summary>
        public T GetComponent<T>() where T : Component
        {
            return TryGetComponent(out T found) ? found : AddComponent<T>();
        }

        public bool TryGetComponent<T>(out T component) where T : Component
        {
            foreach (var c in components)
            {
                if (c is T t)
                {
                    component = t;
                    return true;
                }
            }
            component = null;
            return false;
        }

        public T AddComponent<T>() where T : Component
        {
            var component = (T)Activator.CreateInstance(typeof(T));
            component.gameObject = this;
            if (component is UI.Image image) image.sprite = new Sprite { name = name };
            Attach(component);
            return component;
        }

        internal void Attach(Component component)
        {
            components.Add(component);
            if (component is MonoBehaviour behaviour && inScene) Engine.Track(behaviour);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition { get; set; }
        public Transform parent { get; private set; }

        public void SetParent(Transform p, bool worldPositionStays = true)
        {
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
        }
    }

    public sealed class Sprite : Object { }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;

        public void Play() => Console.WriteLine("sound " + gameObject.name + " plays at volume " + volume);
    }
}
