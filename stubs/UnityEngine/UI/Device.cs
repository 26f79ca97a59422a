// Stand-in for the Unity engine (UI): the device - a text view of the UI tree and taps, typing and drags on it, driven by command lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    /// <summary>
    /// Drives the UI from text command lines: tree lists each active object by its '/' path with
    /// its text and what it accepts, and click, drag and type find an object by a path suffix (with
    /// #N among duplicates) and send it pointer or input events through ExecuteEvents, while wait
    /// passes N to Host.Step. Unlike Unity's input module, which finds its target by raycasting at
    /// the pointer, each gesture goes straight to the resolved object, so other objects over it do
    /// not intercept it.
    /// </summary>
    public static class Device
    {
        // Components as they are: no placeholder growth (GetComponent<T> would add a missing T to a placeholder).
        static T Find<T>(GameObject go) where T : class
        {
            foreach (var c in go.GetComponents<Component>()) { var t = c as T; if (t != null && c != null) return t; }
            return null;
        }

        static string PathOf(Transform t)
        {
            var parts = new List<string>();
            for (; t != null; t = t.parent) parts.Add(t.name);
            parts.Reverse();
            return string.Join("/", parts);
        }

        static void Walk(Transform t, List<Transform> into)
        {
            if (t == null || !t.gameObject.activeSelf) return;
            into.Add(t);
            for (int i = 0; i < t.childCount; i++) Walk(t.GetChild(i), into);
        }

        static List<Transform> All()
        {
            var list = new List<Transform>();
            foreach (var r in Host.Roots.ToList()) if (r != null) Walk(r.transform, list);
            return list;
        }

        // Objects whose '/' path ends with the given parts; a leading '/' asks for the whole path from a root.
        static List<Transform> Match(string path)
        {
            path = path.Trim();
            bool rooted = path.StartsWith("/");
            var want = path.Trim('/').Split('/');
            var found = new List<Transform>();
            // Compared as whole path strings, so names that hold a '/' (objects named after their prefab path) match too.
            string tail = string.Join("/", want);
            foreach (var t in All())
            {
                string full = PathOf(t);
                if (rooted ? full == tail : full == tail || full.EndsWith("/" + tail)) found.Add(t);
            }
            return found;
        }

        static GameObject Resolve(string path, out string error)
        {
            error = null;
            // PATH#N picks the N-th (from 0, in tree order) of several objects with the same path.
            int hash = path == null ? -1 : path.LastIndexOf('#');
            int pick = -1;
            if (hash > 0 && int.TryParse(path.Substring(hash + 1), out pick)) path = path.Substring(0, hash);
            else pick = -1;
            var m = string.IsNullOrWhiteSpace(path) ? new List<Transform>() : Match(path);
            if (m.Count == 1 && pick <= 0) return m[0].gameObject;
            if (pick >= 0 && pick < m.Count) return m[pick].gameObject;
            error = m.Count == 0 ? "not found: " + path : "ambiguous: " + path + Environment.NewLine + string.Join(Environment.NewLine, m.Select((t, i) => "  " + PathOf(t) + " #" + i));
            return null;
        }

        static string Quote(string s) { return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "").Replace("\n", "\\n") + "\""; }

        static string Line(Transform t)
        {
            var go = t.gameObject;
            var sb = new StringBuilder(PathOf(t));
            var input = Find<InputField>(go);
            var text = Find<Text>(go);
            if (input != null) sb.Append(' ').Append(Quote(input.text));
            else if (text != null && text.isActiveAndEnabled) sb.Append(' ').Append(Quote(text.text));
            var sel = Find<Selectable>(go);
            if (sel is Button) sb.Append(" [button]");
            else if (sel is Toggle) sb.Append(((Toggle)sel).isOn ? " [toggle on]" : " [toggle off]");
            else if (sel is InputField) sb.Append(" [input]");
            else if (sel is Slider) sb.Append(" [slider ").Append(((Slider)sel).value.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture)).Append(']');
            else if (Find<IPointerClickHandler>(go) != null || Find<IPointerDownHandler>(go) != null) sb.Append(" [click]");
            var image = Find<Image>(go);
            // A sprite the game set (a placeholder image's own blank sprite is named after its field).
            if (image != null && image.sprite != null && image.sprite.name != "m_Sprite") sb.Append(" [sprite ").Append(image.sprite.name).Append(']');
            if (sel == null && Find<IDragHandler>(go) != null)
            {
                var at = ScreenPoint(go);
                sb.Append(" [drag ").Append(((int)at.x).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(',').Append(((int)at.y).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(']');
            }
            if (sel != null && sel.isActiveAndEnabled && !sel.IsInteractable()) sb.Append(" [disabled]");
            return sb.ToString();
        }

        static bool HasCanvas(Transform t)
        {
            if (Find<Canvas>(t.gameObject) != null) return true;
            for (int i = 0; i < t.childCount; i++) if (HasCanvas(t.GetChild(i))) return true;
            return false;
        }

        /// <summary>The active objects under the canvas roots (all roots when none has a Canvas), or under PATH, one a line; null when PATH is not found.</summary>
        public static string Tree(string path = null)
        {
            var list = new List<Transform>();
            if (string.IsNullOrWhiteSpace(path))
            {
                var roots = Host.Roots.Where(r => r != null && r.activeSelf).ToList();
                var canvasRoots = roots.Where(r => HasCanvas(r.transform)).ToList();
                foreach (var r in canvasRoots.Count > 0 ? canvasRoots : roots) Walk(r.transform, list);
            }
            else
            {
                string error;
                var go = Resolve(path, out error);
                if (go == null) return null;
                Walk(go.transform, list);
            }
            var sb = new StringBuilder();
            foreach (var t in list) sb.Append(Line(t)).Append('\n');
            return sb.ToString();
        }

        /// <summary>A tap on the object, as the input module delivers one: enter, down, up, click (when down and up meet the same object), exit; each goes to the nearest handler up the hierarchy.</summary>
        public static bool Click(string path)
        {
            string error;
            var go = Resolve(path, out error);
            if (go == null) return false;
            Tap(go);
            return true;
        }

        static Vector2 ScreenPoint(GameObject go) { return RectTransformUtility.WorldToScreenPoint(null, go.transform.position); }

        static void Tap(GameObject go)
        {
            var es = EventSystem.current;
            var pos = ScreenPoint(go);
            var ped = new PointerEventData(es) { position = pos, pressPosition = pos, button = PointerEventData.InputButton.Left, clickCount = 1, clickTime = Time.unscaledTime };
            ped.pointerEnter = ExecuteEvents.ExecuteHierarchy(go, ped, ExecuteEvents.pointerEnterHandler) ?? go;
            if (ExecuteEvents.GetEventHandler<ISelectHandler>(go) != es.currentSelectedGameObject) es.SetSelectedGameObject(null, ped);
            var pressed = ExecuteEvents.ExecuteHierarchy(go, ped, ExecuteEvents.pointerDownHandler);
            if (pressed == null) pressed = ExecuteEvents.GetEventHandler<IPointerClickHandler>(go);
            ped.pointerPress = pressed;
            ped.rawPointerPress = go;
            if (pressed != null) ExecuteEvents.Execute(pressed, ped, ExecuteEvents.pointerUpHandler);
            var clickHandler = ExecuteEvents.GetEventHandler<IPointerClickHandler>(go);
            if (pressed != null && pressed == clickHandler && ped.eligibleForClick) ExecuteEvents.Execute(pressed, ped, ExecuteEvents.pointerClickHandler);
            ped.eligibleForClick = false;
            ped.pointerPress = null;
            ped.rawPointerPress = null;
            if (go != null) ExecuteEvents.ExecuteHierarchy(go, ped, ExecuteEvents.pointerExitHandler);
        }

        /// <summary>A finger drags the object at PATH onto TARGET (an object's position, or a screen point "x,y"): down, begin
        /// drag, drag, end drag, up, each to the handler up the hierarchy. An object under a switched-off raycaster takes no drag.</summary>
        public static bool Drag(string path, string target)
        {
            string error;
            var go = Resolve(path, out error);
            if (go == null) return false;
            Vector2 to;
            var parts = (target ?? "").Split(',');
            float x, y;
            if (parts.Length == 2 && float.TryParse(parts[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out x)
                && float.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out y)) to = new Vector2(x, y);
            else
            {
                var onto = Resolve(target, out error);
                if (onto == null) return false;
                to = ScreenPoint(onto);
            }
            // Only a disabled GraphicRaycaster on the object or a parent refuses the drag; a
            // CanvasGroup with blocksRaycasts off, which would also stop Unity's raycast, is not
            // checked.
            for (var t = go.transform; t != null; t = t.parent)
            {
                var raycaster = Find<GraphicRaycaster>(t.gameObject);
                if (raycaster != null && !raycaster.enabled) return false;
            }
            var es = EventSystem.current;
            var from = ScreenPoint(go);
            var ped = new PointerEventData(es) { position = from, pressPosition = from, button = PointerEventData.InputButton.Left };
            var pressed = ExecuteEvents.ExecuteHierarchy(go, ped, ExecuteEvents.pointerDownHandler);
            ped.pointerPress = pressed;
            ped.rawPointerPress = go;
            ped.pointerDrag = ExecuteEvents.GetEventHandler<IDragHandler>(go);
            if (ped.pointerDrag != null)
            {
                ExecuteEvents.Execute(ped.pointerDrag, ped, ExecuteEvents.initializePotentialDrag);
                ped.dragging = true;
                ExecuteEvents.Execute(ped.pointerDrag, ped, ExecuteEvents.beginDragHandler);
                ped.delta = to - ped.position;
                ped.position = to;
                // The move is one jump with a single OnDrag, and begin drag comes with no
                // threshold test, while Unity's input module begins a drag only past the drag
                // threshold and sends OnDrag on each frame the pointer moves.
                ExecuteEvents.Execute(ped.pointerDrag, ped, ExecuteEvents.dragHandler);
            }
            // No drop event reaches the object at TARGET, whereas Unity's input module sends
            // OnDrop to the object under the pointer on release.
            if (ped.pointerDrag != null) ExecuteEvents.Execute(ped.pointerDrag, ped, ExecuteEvents.endDragHandler);
            if (pressed != null) ExecuteEvents.Execute(pressed, ped, ExecuteEvents.pointerUpHandler);
            ped.dragging = false;
            ped.pointerPress = null;
            ped.pointerDrag = null;
            return true;
        }

        /// <summary>Types TEXT into the InputField at PATH (or the one it belongs to): its text is set (onValueChanged) and editing ends (onEndEdit).</summary>
        public static bool Type(string path, string text)
        {
            string error;
            var go = Resolve(path, out error);
            if (go == null) return false;
            InputField input = null;
            for (var t = go.transform; t != null && input == null; t = t.parent) input = Find<InputField>(t.gameObject);
            if (input == null || !input.IsActive() || !input.IsInteractable() || input.readOnly) return false;
            EventSystem.current.SetSelectedGameObject(input.gameObject);
            input.text = text ?? "";
            input.onEndEdit.Invoke(input.text);
            return true;
        }

        static string Token(ref string rest)
        {
            rest = rest.TrimStart();
            string tok;
            if (rest.StartsWith("\""))
            {
                int end = rest.IndexOf('"', 1);
                if (end < 0) end = rest.Length;
                tok = rest.Substring(1, Math.Max(0, end - 1));
                rest = end < rest.Length ? rest.Substring(end + 1) : "";
            }
            else
            {
                int sp = rest.IndexOf(' ');
                tok = sp < 0 ? rest : rest.Substring(0, sp);
                rest = sp < 0 ? "" : rest.Substring(sp + 1);
            }
            return tok;
        }

        static string Unquote(string s) { s = s.Trim(); return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s; }

        /// <summary>Runs one device command line: tree [PATH] | click PATH | type PATH TEXT | drag PATH TARGET | wait N | quit. Returns false on quit.</summary>
        public static bool Execute(string line, TextWriter output)
        {
            string rest = (line ?? "").Trim();
            if (rest.Length == 0) return true;
            string cmd = Token(ref rest).ToLowerInvariant(), error;
            switch (cmd)
            {
                case "quit":
                case "exit":
                    output.WriteLine("bye");
                    return false;
                case "tree":
                {
                    string path = Unquote(rest);
                    if (path.Length > 0 && Resolve(path, out error) == null) { output.WriteLine(error); break; }
                    output.Write(Tree(path.Length > 0 ? path : null));
                    output.WriteLine("ok");
                    break;
                }
                case "click":
                {
                    string path = Unquote(rest);
                    var go = Resolve(path, out error);
                    if (go == null) { output.WriteLine(error); break; }
                    Tap(go);
                    output.WriteLine("ok");
                    break;
                }
                case "type":
                {
                    string path = Token(ref rest);
                    if (Resolve(path, out error) == null) { output.WriteLine(error); break; }
                    output.WriteLine(Type(path, Unquote(rest)) ? "ok" : "not an input field (or not interactable): " + path);
                    break;
                }
                case "drag":
                {
                    string path = Token(ref rest), target = Unquote(rest);
                    if (Resolve(path, out error) == null) { output.WriteLine(error); break; }
                    output.WriteLine(Drag(path, target) ? "ok" : "no target, or the object takes no input now: " + target);
                    break;
                }
                case "wait":
                {
                    int n;
                    if (!int.TryParse(rest.Trim(), out n) || n < 0) { output.WriteLine("usage: wait N"); break; }
                    Host.Step(n);
                    output.WriteLine("ok");
                    break;
                }
                default:
                    output.WriteLine("unknown command: " + cmd + " (tree [PATH] | click PATH | type PATH TEXT | drag PATH TARGET | wait N | quit)");
                    break;
            }
            output.Flush();
            return true;
        }
    }
}
