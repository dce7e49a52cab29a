// Stand-in for the Unity engine, host side (not a Unity API): what the start (stubs/Player)
// and the tests use to drive the stand-in: start afresh with a data folder, load a layout as the
// scene, run frames, click, move the mouse and list the active screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Host
    {
        public static readonly List<string> AndroidCalls = new List<string>();
        public static readonly List<string> Errors = new List<string>();
        public static bool QuitRequested;
        public static Action<string> Output = Console.WriteLine;

        internal static void Write(string line)
        {
            if (Output != null)
            {
                Output(line);
            }
        }

        /// <summary>
        /// Starts afresh, as a new process would: an empty scene, time zero, the game's static
        /// fields back at their first values, and the given folder as persistentDataPath.
        /// </summary>
        public static void Start(string dataFolder)
        {
            Scene.Clear();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == "Assembly-CSharp")
                {
                    foreach (Type type in assembly.GetTypes())
                    {
                        if (type.TypeInitializer != null && !type.ContainsGenericParameters)
                        {
                            type.TypeInitializer.Invoke(null, null);
                        }
                    }
                }
            }
            AndroidCalls.Clear();
            Errors.Clear();
            QuitRequested = false;
            Input.held = Input.down = false;
            Time.time = Time.deltaTime = 0;
            Application.persistentDataPath = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(Application.persistentDataPath);
        }

        /// <summary>Builds the layout Resources/NAME.layout as a scene object; its objects keep their names.</summary>
        public static GameObject LoadScene(string name)
        {
            GameObject prefab = Resources.Load<GameObject>(name);
            if (prefab == null)
            {
                throw new FileNotFoundException("no layout Resources/" + name + ".layout");
            }
            return (GameObject)Scene.Clone(prefab, false);
        }

        public static void Run(float seconds, float frame = 0.1f)
        {
            int frames = (int)Math.Round(seconds / frame);
            for (int i = 0; i < frames; i++)
            {
                Scene.Frame(frame);
            }
        }

        /// <summary>
        /// Clicks the active Button, or taps the active Toggle, of that name or path; NAME#k picks
        /// the k-th active object of that name, for rows the scripts give one name.
        /// </summary>
        public static bool Click(string name)
        {
            int hash = name.LastIndexOf('#');
            int k;
            GameObject go = hash > 0 && int.TryParse(name.Substring(hash + 1), out k) && k > 0
                ? Scene.FindActive(name.Substring(0, hash), k - 1)
                : GameObject.Find(name);
            if (go == null)
            {
                return false;
            }
            Toggle toggle = go.GetComponent<Toggle>();
            if (toggle != null)
            {
                toggle.Tap();
                return true;
            }
            Button button = go.GetComponent<Button>();
            if (button == null)
            {
                return false;
            }
            button.onClick.Invoke();
            return true;
        }

        public static void Press(float x, float y)
        {
            Move(x, y);
            Input.held = Input.down = true;
        }

        public static void Move(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0);
        }

        public static void Release()
        {
            Input.held = false;
        }

        /// <summary>The Text of the active object of that name or path, or null.</summary>
        public static string TextOf(string name)
        {
            GameObject go = GameObject.Find(name);
            Text text = go == null ? null : go.GetComponent<Text>();
            return text == null ? null : text.text;
        }

        /// <summary>The active objects under NAME (all when null), one a line, with their texts, toggle states and sprites.</summary>
        public static string Show(string name = null)
        {
            StringBuilder text = new StringBuilder();
            if (name == null)
            {
                foreach (GameObject root in Scene.roots.ToArray())
                {
                    Describe(root, 0, text);
                }
            }
            else
            {
                GameObject go = GameObject.Find(name);
                if (go != null)
                {
                    Describe(go, 0, text);
                }
            }
            return text.ToString();
        }

        static void Describe(GameObject go, int depth, StringBuilder text)
        {
            if (!go.activeSelf || go.destroyed)
            {
                return;
            }
            text.Append(' ', depth * 2).Append(go.name);
            Text t = go.GetComponent<Text>();
            if (t != null && t.text.Length > 0)
            {
                text.Append(" \"").Append(t.text.Replace("\n", "\\n")).Append('"');
            }
            Toggle toggle = go.GetComponent<Toggle>();
            if (toggle != null)
            {
                text.Append(toggle.isOn ? " [on]" : " [off]");
            }
            Image image = go.GetComponent<Image>();
            if (image != null && image.sprite != null)
            {
                text.Append(" <").Append(image.sprite.name).Append('>');
            }
            LineRenderer line = go.GetComponent<LineRenderer>();
            if (line != null)
            {
                text.Append(" line of ").Append(line.positionCount).Append(" points");
            }
            text.Append('\n');
            foreach (Transform child in go.transform.children.ToArray())
            {
                Describe(child.gameObject, depth + 1, text);
            }
        }
    }
}
