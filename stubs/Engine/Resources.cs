// Stand-in for the game engine's Resources (UnityEngine.Resources). A UI prefab is a text layout
// <resources>/<path>.txt, one line per object: its path from the prefab root ("." for the root itself),
// then the names of its component types (UI toolkit or game, looked up in the loaded assemblies), e.g.
// "Right/BuyBtn UISprite UIButton"; '#' starts a comment line. <resources> is 001_PelnoTra/Resources next
// to the running program, or the folder in CLIENT_RESOURCES_DIR. Loading gives a template outside the
// scene that Object.Instantiate copies. Anything without a layout is missing art: a blank placeholder of
// the asked type, with a warning.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Resources
    {
        private static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();
        private static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();

        public static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("CLIENT_RESOURCES_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Path.Combine(AppContext.BaseDirectory, "001_PelnoTra", "Resources");
                }
                return dir;
            }
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            string key = systemTypeInstance.FullName + ":" + path;
            Object asset;
            lock (s_loaded)
            {
                if (s_loaded.TryGetValue(key, out asset) && asset)
                {
                    return asset;
                }
            }
            string layout = Path.Combine(Folder, path + ".txt");
            bool wantsObject = systemTypeInstance.IsAssignableFrom(typeof(GameObject)) || typeof(Component).IsAssignableFrom(systemTypeInstance);
            if (wantsObject && File.Exists(layout))
            {
                GameObject root = LoadLayout(NameOf(path), layout);
                asset = systemTypeInstance.IsAssignableFrom(typeof(GameObject)) ? root : root.GetComponent(systemTypeInstance);
            }
            else
            {
                asset = Placeholder(path, systemTypeInstance);
            }
            lock (s_loaded)
            {
                s_loaded[key] = asset;
            }
            return asset;
        }

        private static string NameOf(string path)
        {
            int slash = path.LastIndexOf('/');
            return slash < 0 ? path : path.Substring(slash + 1);
        }

        private static GameObject LoadLayout(string name, string file)
        {
            GameObject root = new GameObject(name, true);
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(file))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                GameObject go = parts[0] == "." ? root : Node(root, parts[0]);
                for (int i = 1; i < parts.Length; i++)
                {
                    Type t = ComponentType(parts[i]);
                    if (t == null)
                    {
                        throw new InvalidOperationException(file + ":" + lineNo + ": no component type named " + parts[i]);
                    }
                    go.AddComponent(t);
                }
            }
            return root;
        }

        // The object at path under root, made (with any missing parents) on first mention.
        private static GameObject Node(GameObject root, string path)
        {
            Transform t = root.transform;
            foreach (string part in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Transform next = t.Find(part);
                if (next == null)
                {
                    GameObject go = new GameObject(part, true);
                    go.transform.m_parent = t;
                    t.m_children.Add(go.transform);
                    next = go.transform;
                }
                t = next;
            }
            return t.gameObject;
        }

        private static Type ComponentType(string name)
        {
            lock (s_types)
            {
                Type found;
                if (s_types.TryGetValue(name, out found))
                {
                    return found;
                }
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try
                    {
                        types = a.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        types = e.Types;
                    }
                    foreach (Type t in types)
                    {
                        if (t != null && (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)
                        {
                            found = t;
                            break;
                        }
                    }
                    if (found != null)
                    {
                        break;
                    }
                }
                if (found != null)
                {
                    s_types[name] = found;
                }
                return found;
            }
        }

        // Missing art: an empty object of the asked type, named after the path.
        private static Object Placeholder(string path, Type type)
        {
            Debug.LogWarning("Resources.Load: no layout for " + path + " (" + type.Name + "), a blank placeholder");
            string name = NameOf(path);
            if (type.IsAssignableFrom(typeof(GameObject)))
            {
                return new GameObject(name, true);
            }
            if (typeof(Component).IsAssignableFrom(type))
            {
                return new GameObject(name, true).AddComponent(type);
            }
            if (type.IsAssignableFrom(typeof(Texture2D)))
            {
                Texture2D texture = new Texture2D(0, 0);
                texture.name = name;
                return texture;
            }
            Object o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }

        // Forgets the loaded assets (EngineLoop.Reset), so a test's own layouts folder is read again.
        internal static void Forget()
        {
            lock (s_loaded)
            {
                s_loaded.Clear();
            }
        }
    }
}
