// Stand-in for the game engine's base object (UnityEngine.Object): names, destroy (at the end of the
// frame, as the engine does), deep-clone Instantiate, and the engine's "destroyed equals null" rule.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Object
    {
        private string m_name = string.Empty;
        internal bool m_destroyed;
        internal bool m_dontDestroyOnLoad;

        public virtual string name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (other != null && o == null)
            {
                return false;
            }
            return this == o;
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        private static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.m_destroyed;
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x);
            bool yNull = IsNull(y);
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        // Destroyed at the end of the current frame (or after t seconds), like the engine.
        public static void Destroy(Object obj, float t = 0f)
        {
            if (IsNull(obj))
            {
                return;
            }
            EngineLoop.QueueDestroy(obj, Time.time + t);
        }

        // The root object stays when Application.LoadLevel loads a scene.
        public static void DontDestroyOnLoad(Object target)
        {
            // Only the flag is set, so a child object or a component on one is marked as well.
            // Unity warns that DontDestroyOnLoad works only for root GameObjects or components on
            // them.
            target.m_dontDestroyOnLoad = true;
        }

        // Plain objects (textures, fonts...) only get marked; GameObject and Component tear down their parts.
        internal virtual void DestroyNow()
        {
            m_destroyed = true;
        }

        public static Object Instantiate(Object original)
        {
            if (IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            return original.CloneObject(null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            if (IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            return original.CloneObject(parent);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Instantiate((Object)original, parent);
        }

        // A plain object clones its fields; GameObject and Component clone the whole tree.
        internal virtual Object CloneObject(Transform parent)
        {
            // MemberwiseClone shares every reference-type field with the original. Unity's
            // Instantiate of an asset such as a texture gives a copy with its own data.
            Object copy = (Object)MemberwiseClone();
            copy.m_name = m_name + "(Clone)";
            return copy;
        }
    }

    // Marks a private field that the engine copies when it clones an object.
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    // Copies the serialized fields of components, as the engine's clone does: public fields and
    // [SerializeField] ones, object references inside the cloned tree pointing at the copies.
    internal static class FieldCopier
    {
        private static readonly Dictionary<Type, List<FieldInfo>> s_fields = new Dictionary<Type, List<FieldInfo>>();

        private static List<FieldInfo> FieldsOf(Type type)
        {
            List<FieldInfo> list;
            lock (s_fields)
            {
                if (s_fields.TryGetValue(type, out list))
                {
                    return list;
                }
            }
            list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsLiteral || typeof(Delegate).IsAssignableFrom(f.FieldType))
                    {
                        continue;
                    }
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)
                    {
                        continue;
                    }
                    if (f.GetCustomAttribute<NonSerializedAttribute>() != null || !Copyable(f.FieldType))
                    {
                        continue;
                    }
                    list.Add(f);
                }
            }
            lock (s_fields)
            {
                s_fields[type] = list;
            }
            return list;
        }

        // Values, strings, engine objects, and arrays or lists of them; other classes keep the copy's own.
        private static bool Copyable(Type type)
        {
            if (type.IsValueType || type == typeof(string) || typeof(Object).IsAssignableFrom(type))
            {
                return true;
            }
            if (type.IsArray)
            {
                // Arrays of arrays and lists of lists pass this check and are copied here. Unity's
                // serializer does not handle such nested collections, so its clone does not copy
                // them.
                return Copyable(type.GetElementType());
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                return Copyable(type.GetGenericArguments()[0]);
            }
            // A field of any other class is not copied here, even one marked [Serializable], whose
            // fields Unity's clone does copy.
            return false;
        }

        public static void Copy(Component from, Component to, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in FieldsOf(from.GetType()))
            {
                f.SetValue(to, CopyValue(f.GetValue(from), f.FieldType, map));
            }
        }

        private static object CopyValue(object value, Type type, Dictionary<Object, Object> map)
        {
            if (value == null)
            {
                return null;
            }
            Object o = value as Object;
            if (!ReferenceEquals(o, null))
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Array array = value as Array;
            if (array != null)
            {
                Type elem = array.GetType().GetElementType();
                Array copy = Array.CreateInstance(elem, array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(CopyValue(array.GetValue(i), elem, map), i);
                }
                return copy;
            }
            Type vt = value.GetType();
            if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList src = (IList)value;
                IList copy = (IList)Activator.CreateInstance(vt);
                Type elem = vt.GetGenericArguments()[0];
                foreach (object item in src)
                {
                    copy.Add(CopyValue(item, elem, map));
                }
                return copy;
            }
            return value;
        }
    }
}
