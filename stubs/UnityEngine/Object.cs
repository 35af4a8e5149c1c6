// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform): a plain replacement that lets the game's scripts run outside the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.keptOnLoad = true;
        }

        /// <summary>Unity waits for the end of the frame; here it is immediate.</summary>
        public static void Destroy(Object target) => DestroyImmediate(target);

        public static void DestroyImmediate(Object target)
        {
            if (target is GameObject go) go.Destroy();
            else if (target is Component c) c.gameObject.RemoveComponent(c);
            else if (target != null) target.destroyed = true;
        }

        public static implicit operator bool(Object o) => !IsNull(o);
        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => base.GetHashCode();
        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        public bool activeSelf { get; private set; } = true;
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.owner = this;
            components.Add(transform);
            Host.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // The name is copied once when the component is added, unlike Unity, where a
            // component's name always reads its GameObject's current name.
            var component = new T { name = name };
            component.owner = this;
            Serializer.Fill(component);
            components.Add(component);
            if (activeSelf) Host.Enable(component);
            return component;
        }

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

        public bool CompareTag(string value) => tag == value;

        public void SetActive(bool value)
        {
            if (destroyed || value == activeSelf) return;
            activeSelf = value;
            foreach (var c in components.ToArray())
            {
                if (value) Host.Enable(c);
                else Host.Disable(c);
            }
        }

        /// <summary>
        /// A component without a matching method is skipped silently, unlike Unity, where
        /// SendMessage by default logs an error when no component receives the message.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var c in components.ToArray())
                Host.Call(c, methodName, value);
        }

        internal void RemoveComponent(Component c)
        {
            if (activeSelf) Host.Disable(c);
            c.destroyed = true;
            components.Remove(c);
        }

        /// <summary>
        /// Destroying here runs OnDisable through RemoveComponent but never calls OnDestroy, unlike
        /// Unity, which calls OnDestroy on each destroyed component.
        /// </summary>
        internal void Destroy()
        {
            if (destroyed) return;
            foreach (var c in components.ToArray()) RemoveComponent(c);
            destroyed = true;
            Host.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal bool awoken, enabledOnce, started;
        public GameObject gameObject => owner;
        public Transform transform => owner.transform;
        public T GetComponent<T>() where T : class => owner.GetComponent<T>();
        public bool CompareTag(string value) => owner.CompareTag(value);
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class Behaviour : Component { }

    public class Coroutine
    {
        internal readonly Stack<IEnumerator> frames = new Stack<IEnumerator>();
        internal readonly MonoBehaviour owner;
        internal object waitingOn;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; frames.Push(routine); }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);

        public void Invoke(string methodName, float time) => Host.Schedule(this, methodName, time);

        public static void print(object message) => Debug.Log(message);
    }

    /// <summary>Fills serialized fields the way Unity's serializer does when a component is added.</summary>
    static class Serializer
    {
        internal static void Fill(object target)
        {
            for (var type = target.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (f.GetValue(target) != null) continue;
                    var t = f.FieldType;
                    if (t == typeof(string)) f.SetValue(target, "");
                    else if (t.IsArray) f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                    else if (typeof(Events.UnityEventBase).IsAssignableFrom(t) || (t.IsClass && Attribute.IsDefined(t, typeof(SerializableAttribute)) && !typeof(Object).IsAssignableFrom(t)))
                        f.SetValue(target, Activator.CreateInstance(t));
                }
            }
        }
    }
}
