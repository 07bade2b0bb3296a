// Stand-in for the screen and the touches of the game engine and its UI toolkit: console commands
// carried out between frames (see EngineLoop.Run). A touch reaches the object the way the UI toolkit's
// camera sends it: as the messages OnPress(bool), OnClick, OnDrag(Vector2) to every script on it.
//   click PATH        press, release and click (the listeners of UIEventListener, UIButton, UIToggle...)
//   press PATH        OnPress(true)            release PATH   OnPress(false)
//   drag PATH DX DY   OnDrag(DX, DY)           type PATH TEXT the UIInput's value becomes TEXT
//   dump [PATH]       the active objects (all, or PATH and below), one a line, indented, with each
//                     label's text and sprite's name, and scale=0 on those scaled to nothing
//   frames N          runs N frames            quit           ends the run
// PATH is as for GameObject.Find (a leading '/' is optional). A bad command or path prints an error line.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        // Carries out one console command now.
        public static void Execute(string command)
        {
            string[] parts = command.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                return;
            }
            try
            {
                ExecuteParts(command.Trim(), parts);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            Output.Flush();
        }

        private static void ExecuteParts(string line, string[] parts)
        {
            int n;
            float dx;
            float dy;
            GameObject go = null;
            if (parts[0] == "click" || parts[0] == "press" || parts[0] == "release" || parts[0] == "drag" || parts[0] == "type")
            {
                if (parts.Length < 2)
                {
                    Output.WriteLine("error: usage: " + parts[0] + " PATH");
                    return;
                }
                go = FindTarget(parts[1]);
                if (go == null)
                {
                    return;
                }
            }
            switch (parts[0])
            {
                case "quit":
                    Quit();
                    break;
                case "frames":
                    if (parts.Length == 2 && int.TryParse(parts[1], out n))
                    {
                        RunFrames(n);
                    }
                    else
                    {
                        Output.WriteLine("error: usage: frames N");
                    }
                    break;
                case "click":
                    if (Touchable(go))
                    {
                        SendTouch(go, "OnPress", true);
                        SendTouch(go, "OnPress", false);
                        SendTouch(go, "OnClick", null);
                    }
                    break;
                case "press":
                case "release":
                    if (Touchable(go))
                    {
                        SendTouch(go, "OnPress", parts[0] == "press");
                    }
                    break;
                case "drag":
                    if (parts.Length != 4 || !float.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out dx)
                        || !float.TryParse(parts[3], NumberStyles.Float, CultureInfo.InvariantCulture, out dy))
                    {
                        Output.WriteLine("error: usage: drag PATH DX DY");
                    }
                    else if (Touchable(go))
                    {
                        SendTouch(go, "OnDrag", new Vector2(dx, dy));
                    }
                    break;
                case "type":
                    UIInput input = go.GetComponent<UIInput>();
                    if (input == null)
                    {
                        Output.WriteLine("error: no UIInput at " + parts[1]);
                        break;
                    }
                    // The text is the rest of the line after the path, spaces kept.
                    int at = line.IndexOf(parts[1], parts[0].Length) + parts[1].Length;
                    input.value = at < line.Length ? line.Substring(at).TrimStart(' ', '\t') : string.Empty;
                    break;
                case "dump":
                    if (parts.Length > 1)
                    {
                        go = FindTarget(parts[1]);
                        if (go != null)
                        {
                            Dump(go, 0);
                        }
                    }
                    else
                    {
                        foreach (GameObject root in GameObject.s_all.ToArray())
                        {
                            if (ReferenceEquals(root.transform.parent, null) && root.activeInHierarchy)
                            {
                                Dump(root, 0);
                            }
                        }
                    }
                    break;
                default:
                    Output.WriteLine("error: unknown command: " + parts[0]);
                    break;
            }
        }

        private static GameObject FindTarget(string path)
        {
            GameObject go = GameObject.Find(path.StartsWith("/") ? path : "/" + path);
            if (go == null)
            {
                go = GameObject.Find(path);
            }
            if (go == null)
            {
                Output.WriteLine("error: no active object at " + path);
            }
            return go;
        }

        // A switched-off collider (a disabled button) takes no touches.
        private static bool Touchable(GameObject go)
        {
            Collider c = go.GetComponent<Collider>();
            if (c != null && !c.enabled)
            {
                Output.WriteLine("error: " + go.name + " takes no touches (its collider is off)");
                return false;
            }
            return true;
        }

        // Like the engine's SendMessage: every script on the object with that method gets the call.
        private static void SendTouch(GameObject go, string message, object arg)
        {
            foreach (Component c in go.m_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (ReferenceEquals(mb, null) || mb.m_destroyed)
                {
                    continue;
                }
                for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    Type[] args = arg == null ? Type.EmptyTypes : new Type[] { arg.GetType() };
                    MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
                    if (m != null)
                    {
                        try
                        {
                            m.Invoke(mb, arg == null ? null : new object[] { arg });
                        }
                        catch (TargetInvocationException e)
                        {
                            Debug.LogException(e.InnerException ?? e);
                        }
                        break;
                    }
                }
            }
        }

        private static void Dump(GameObject go, int depth)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(' ', depth * 2).Append(go.name);
            StringBuilder types = new StringBuilder();
            foreach (Component c in go.m_components)
            {
                if (c is Transform || c.m_destroyed)
                {
                    continue;
                }
                types.Append(types.Length == 0 ? "" : " ").Append(c.GetType().Name);
            }
            if (types.Length > 0)
            {
                sb.Append(" [").Append(types).Append(']');
            }
            Vector3 pos = go.transform.localPosition;
            if (pos != Vector3.zero)
            {
                sb.Append(" pos=(").Append(pos.x.ToString("0.##", CultureInfo.InvariantCulture)).Append(", ")
                    .Append(pos.y.ToString("0.##", CultureInfo.InvariantCulture)).Append(", ")
                    .Append(pos.z.ToString("0.##", CultureInfo.InvariantCulture)).Append(')');
            }
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                sb.Append(" text=\"").Append(label.text.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"")).Append('"');
            }
            UISprite sprite = go.GetComponent<UISprite>();
            if (sprite != null)
            {
                sb.Append(" sprite=").Append(sprite.spriteName);
                if (sprite.fillAmount < 1f)
                {
                    sb.Append(" fill=").Append(sprite.fillAmount.ToString("0.00", CultureInfo.InvariantCulture));
                }
                if (sprite.color != Color.white)
                {
                    sb.Append(" color=").Append(sprite.color.ToString());
                }
            }
            // The UI toolkit draws nothing of an object scaled to zero (a hidden mark or template).
            if (go.transform.localScale == Vector3.zero)
            {
                sb.Append(" scale=0");
            }
            Output.WriteLine(sb.ToString());
            foreach (Transform child in go.transform.m_children)
            {
                if (child.gameObject.activeSelf && !child.m_destroyed)
                {
                    Dump(child.gameObject, depth + 1);
                }
            }
        }
    }
}
