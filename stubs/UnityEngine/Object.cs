// Stand-in for Unity's engine (UnityEngine), not Unity itself: the object model that the game's
// scripts call (Object, GameObject, Component, Behaviour, MonoBehaviour, Transform), with the
// behaviour that ../shared/ENGINE.md sets out. Engine.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static void Destroy(Object obj)
        {
            Engine.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var component = target as Component;
            ((GameObject)(component != null ? component.gameObject : target)).kept = true;
        }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            return ReferenceEquals(a, b) || (a is null && b.destroyed) || (b is null && a.destroyed);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        public string tag = "Untagged";
        public Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            // Of the types passed in, only RectTransform is used here. Unity adds a component for
            // every listed type.
            transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            Engine.objects.Add(this);
        }

        internal bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            var script = component as MonoBehaviour;
            if (script != null)
            {
                Engine.scripts.Add(script);
                if (Engine.building)
                {
                    Engine.waking.Add(script);
                }
                else
                {
                    script.Wake(false);
                }
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
            {
                if (component is T found && !component.destroyed)
                {
                    return found;
                }
            }
            return default(T);
        }

        public void SetActive(bool value)
        {
            var before = activeInHierarchy;
            activeSelf = value;
            if (Engine.building || before == activeInHierarchy)
            {
                return;
            }
            // Deactivating here sends no OnDisable, unlike Unity. It only stops the coroutines of
            // objects that are now inactive in the hierarchy.
            if (value)
            {
                foreach (var script in Scripts())
                {
                    script.Wake(true);
                }
            }
            else
            {
                // A coroutine stops when its object goes inactive.
                Engine.coroutines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy);
            }
        }

        public void SendMessage(string methodName, object value = null)
        {
            var received = false;
            foreach (var component in components.ToArray())
            {
                if (component is MonoBehaviour script && !script.destroyed)
                {
                    received |= script.Call(methodName, value);
                }
            }
            // This stub throws when no script has the method. Unity's default RequireReceiver
            // option logs an error instead.
            if (!received)
            {
                throw new InvalidOperationException("SendMessage " + methodName + " has no receiver!");
            }
        }

        // The scripts of this object and of its children, parents first.
        internal List<MonoBehaviour> Scripts()
        {
            var list = new List<MonoBehaviour>();
            foreach (var component in components)
            {
                if (component is MonoBehaviour script)
                {
                    list.Add(script);
                }
            }
            foreach (var child in transform.children)
            {
                list.AddRange(child.gameObject.Scripts());
            }
            return list;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// This is a plain field. Changing it calls no OnEnable or OnDisable, unlike Unity's
        /// enabled property.
        /// </summary>
        public bool enabled = true;

        public bool isActiveAndEnabled
        {
            get { return enabled && gameObject.activeInHierarchy; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake;
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            if (Find(methodName) == null)
            {
                Debug.Log("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Engine.now + time });
        }

        // Ends this script's pending Invokes of that method.
        public void CancelInvoke(string methodName)
        {
            Engine.invokes.RemoveAll(i => i.owner == this && i.method == methodName);
        }

        /// <summary>
        /// This returns nothing, whereas Unity's StartCoroutine returns a Coroutine handle.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Engine.Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(coroutine);
            coroutine.Step();
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        // Awake then OnEnable the first time the object is active in its hierarchy; OnEnable again
        // when it comes back.
        internal void Wake(bool again)
        {
            if (destroyed || !gameObject.activeInHierarchy || (awake && !again))
            {
                return;
            }
            if (!awake)
            {
                awake = true;
                Call("Awake");
                Engine.starting.Add(this);
            }
            if (enabled)
            {
                Call("OnEnable");
            }
        }

        // Calls a Unity message found by name on the class or its bases, public or private.
        internal bool Call(string methodName, object value = null)
        {
            var method = Find(methodName);
            if (method == null)
            {
                return false;
            }
            method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            return true;
        }

        System.Reflection.MethodInfo Find(string methodName)
        {
            for (var type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var method = type.GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    return method;
                }
            }
            return null;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// World position is the plain sum of local positions up the parent chain. Unlike Unity, no
        /// parent rotation or scale is applied, and TransformPoint adds the offset the same way.
        /// </summary>
        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public Vector3 TransformPoint(float x, float y, float z)
        {
            return position + new Vector3(x, y, z);
        }
    }

    public class RectTransform : Transform
    {
    }
}
