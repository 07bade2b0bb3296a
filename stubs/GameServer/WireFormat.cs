// Stand-in for the game server's side of the client's encoding: writes the messages that the
// client only reads (GS2U_*) and reads the ones it only writes (U2GS_*), field by field in
// declaration order with MessageSerializer's encoding, the order the classes' own
// Serialize/Deserialize use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Network.Messages;

namespace GameServer
{
    public static class WireFormat
    {
        static readonly Dictionary<MessageType, Type> s_types = typeof(BaseMessage).Assembly.GetTypes()
            .Where(t => typeof(BaseMessage).IsAssignableFrom(t) && !t.IsAbstract && t.GetField("ID", BindingFlags.Public | BindingFlags.Static) != null)
            .ToDictionary(t => (MessageType)t.GetField("ID", BindingFlags.Public | BindingFlags.Static).GetValue(null));

        public static Type MessageClass(MessageType id)
        {
            Type type;
            return s_types.TryGetValue(id, out type) ? type : null;
        }

        public static Type MessageClass(string name)
        {
            return s_types.Values.FirstOrDefault(t => t.Name == name);
        }

        public static FieldInfo[] Fields(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).ToArray();
        }

        /// <summary>
        /// One whole frame: Int32 payload length, UInt16 type, payload.
        /// </summary>
        public static byte[] Encode(BaseMessage msg)
        {
            MemoryStream payload = new MemoryStream();
            BinaryWriter w = new BinaryWriter(payload);
            WriteFields(w, msg);
            MemoryStream frame = new MemoryStream();
            BinaryWriter fw = new BinaryWriter(frame);
            fw.Write((int)payload.Length);
            fw.Write((ushort)msg.GetId());
            fw.Write(payload.ToArray());
            return frame.ToArray();
        }

        public static BaseMessage Decode(MessageType id, byte[] payload)
        {
            Type type = MessageClass(id);
            if (type == null)
            {
                return null;
            }
            object msg = Activator.CreateInstance(type);
            ReadFields(new BinaryReader(new MemoryStream(payload)), msg);
            return (BaseMessage)msg;
        }

        static void WriteFields(BinaryWriter w, object obj)
        {
            foreach (FieldInfo f in Fields(obj.GetType()))
            {
                WriteValue(w, f.FieldType, f.GetValue(obj));
            }
        }

        static void ReadFields(BinaryReader r, object obj)
        {
            foreach (FieldInfo f in Fields(obj.GetType()))
            {
                f.SetValue(obj, ReadValue(r, f.FieldType));
            }
        }

        static void WriteValue(BinaryWriter w, Type type, object value)
        {
            if (type.IsEnum)
            {
                type = Enum.GetUnderlyingType(type);
                value = Convert.ChangeType(value, type);
            }
            if (type == typeof(string))
            {
                MessageSerializer.Write_String(w, (string)value ?? string.Empty);
            }
            else if (typeof(SerializeAble).IsAssignableFrom(type))
            {
                ((SerializeAble)(value ?? Activator.CreateInstance(type))).Serialize(w);
            }
            else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)value;
                int count = list == null ? 0 : list.Count;
                w.Write((ushort)count);
                for (int i = 0; i < count; i++)
                {
                    WriteValue(w, type.GetGenericArguments()[0], list[i]);
                }
            }
            else
            {
                MethodInfo write = typeof(MessageSerializer).GetMethod("Write_" + type.Name, new Type[] { typeof(BinaryWriter), type });
                if (write == null)
                {
                    throw new NotSupportedException("no encoding for " + type.Name);
                }
                write.Invoke(null, new object[] { w, value });
            }
        }

        static object ReadValue(BinaryReader r, Type type)
        {
            if (type.IsEnum)
            {
                return Enum.ToObject(type, ReadValue(r, Enum.GetUnderlyingType(type)));
            }
            if (typeof(SerializeAble).IsAssignableFrom(type))
            {
                SerializeAble item = (SerializeAble)Activator.CreateInstance(type);
                item.Deserialize(r);
                return item;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                int count = r.ReadUInt16();
                for (int i = 0; i < count; i++)
                {
                    list.Add(ReadValue(r, type.GetGenericArguments()[0]));
                }
                return list;
            }
            MethodInfo read = typeof(MessageSerializer).GetMethod("Read_" + type.Name, new Type[] { typeof(BinaryReader) });
            if (read == null)
            {
                throw new NotSupportedException("no encoding for " + type.Name);
            }
            return read.Invoke(null, new object[] { r });
        }

        /// <summary>
        /// The message's fields as "name=value", lists comma-separated and nested values in braces.
        /// </summary>
        public static string Describe(object obj)
        {
            return string.Join(" ", Fields(obj.GetType()).Select(f => f.Name + "=" + Text(f.GetValue(obj))));
        }

        static string Text(object value)
        {
            if (value == null)
            {
                return "";
            }
            if (value is string)
            {
                return (string)value;
            }
            if (value is IList)
            {
                return string.Join(",", ((IList)value).Cast<object>().Select(Text));
            }
            if (value is SerializeAble)
            {
                return "{" + Describe(value) + "}";
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds a message from "field=value" texts: numbers, enum names, strings, lists as
        /// comma-separated values, a nested value's field as "field.sub=value", the field of a list's
        /// elements as "list.sub=v1,v2".
        /// </summary>
        public static BaseMessage Build(string className, IEnumerable<string> assignments)
        {
            Type type = MessageClass(className);
            if (type == null)
            {
                throw new ArgumentException("no message class " + className);
            }
            object msg = Activator.CreateInstance(type);
            foreach (string assignment in assignments)
            {
                int eq = assignment.IndexOf('=');
                if (eq < 0)
                {
                    throw new ArgumentException("expected field=value: " + assignment);
                }
                Assign(msg, assignment.Substring(0, eq).Split('.'), 0, assignment.Substring(eq + 1));
            }
            return (BaseMessage)msg;
        }

        static void Assign(object obj, string[] path, int index, string text)
        {
            FieldInfo f = obj.GetType().GetField(path[index], BindingFlags.Public | BindingFlags.Instance);
            if (f == null)
            {
                throw new ArgumentException(obj.GetType().Name + " has no field " + path[index]);
            }
            if (index < path.Length - 1 && typeof(IList).IsAssignableFrom(f.FieldType))
            {
                // A field of a list's elements: "list.sub=v1,v2" sets sub of element 0, 1...
                IList list = (IList)(f.GetValue(obj) ?? Activator.CreateInstance(f.FieldType));
                string[] items = text.Split(',');
                for (int i = 0; i < items.Length; i++)
                {
                    if (i == list.Count)
                    {
                        list.Add(Activator.CreateInstance(f.FieldType.GetGenericArguments()[0]));
                    }
                    Assign(list[i], path, index + 1, items[i]);
                }
                f.SetValue(obj, list);
                return;
            }
            if (index < path.Length - 1)
            {
                object inner = f.GetValue(obj) ?? Activator.CreateInstance(f.FieldType);
                Assign(inner, path, index + 1, text);
                f.SetValue(obj, inner);
                return;
            }
            f.SetValue(obj, Parse(f.FieldType, text));
        }

        static object Parse(Type type, string text)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                if (text.Length > 0)
                {
                    foreach (string item in text.Split(','))
                    {
                        list.Add(Parse(type.GetGenericArguments()[0], item));
                    }
                }
                return list;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (type == typeof(bool))
            {
                return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
