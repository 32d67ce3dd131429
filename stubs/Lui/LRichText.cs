// Stand-in for the Lui UI widget library's rich text (written from the game's Lua wraps): elements (styled text,
// images, animations, line breaks) inserted one by one or parsed from markup are laid out by reloadData in lines of
// at most maxLineWidth pixels as child Text and Image objects; a click on an element with data hands the data on.
// Markup: <lab txt='..' color='#rrggbb' size='..' data='..'/>, <img src='..' w='..' h='..' data='..'/>,
// <anim src='..' fps='..' w='..' h='..' data='..'/>, <br/>; in the default form, text between tags is a label in
// the default colour and size, and a newline breaks the line.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Lui
{
    public enum RichAlignType { LEFT, CENTER, RIGHT }

    public class LRichText : MonoBehaviour, IPointerClickHandler
    {
        class Element
        {
            public string kind, text, path, data;
            public Color color = Color.white, outLineColor, shadowColor, underLineColor;
            public int size;
            public bool underLine, outLine, shadow;
            public float fps, width, height;
            public Dictionary<string, string> attrs;
        }

        public RichAlignType alignType;
        public int verticalSpace;
        public int maxLineWidth = 300;
        public int defaultLabSize = 20;
        public Font font;
        public UnityAction<string> onClickHandler;
        public string defaultLabColor = "#ffffff";
        public bool raycastTarget = true;

        readonly List<Element> m_Elements = new List<Element>();
        readonly List<KeyValuePair<GameObject, Element>> m_Built = new List<KeyValuePair<GameObject, Element>>();
        UnityAction<string, Dictionary<string, string>> m_ParseClick;
        int m_LineHeight, m_LineWidth;

        /// <summary>Height of all the lines, with the spaces between them.</summary>
        public int realLineHeight { get { return m_LineHeight; } }
        /// <summary>Width of the widest line.</summary>
        public int realLineWidth { get { return m_LineWidth; } }

        /// <summary>Line breaks.</summary>
        public void insertElement(int lines)
        {
            for (int i = 0; i < lines; i++) m_Elements.Add(new Element { kind = "br" });
        }
        public void insertElement(string path, string data, float width, float height)
        {
            m_Elements.Add(new Element { kind = "img", path = path, data = data, width = width, height = height });
        }
        public void insertElement(string path, float fps, string data, float width, float height)
        {
            // In this stub an anim element is built as one still Image, and fps is stored but
            // never used; Lui plays the animation's frames at fps.
            m_Elements.Add(new Element { kind = "anim", path = path, fps = fps, data = data, width = width, height = height });
        }
        public void insertElement(string text, Color color, int fontSize, bool isUnderLine, bool isOutLine, Color outLineColor,
            bool isShadow, Color shadowColor, Color underLineColor, string data)
        {
            // In this stub the underline, outline and shadow flags and their colours are stored
            // but never drawn; Lui draws them on the label.
            m_Elements.Add(new Element
            {
                kind = "lab", text = text, color = color, size = fontSize, underLine = isUnderLine, outLine = isOutLine,
                outLineColor = outLineColor, shadow = isShadow, shadowColor = shadowColor, underLineColor = underLineColor, data = data
            });
        }

        public void removeAllElements()
        {
            m_Elements.Clear();
            Clear();
        }

        void Clear()
        {
            foreach (var b in m_Built) Destroy(b.Key);
            m_Built.Clear();
            m_LineHeight = m_LineWidth = 0;
        }

        /// <summary>Builds the elements as child objects, line by line.</summary>
        public void reloadData()
        {
            Clear();
            var line = new List<KeyValuePair<RectTransform, float>>();
            float x = 0f, y = 0f, lineHeight = 0f;
            foreach (var e in m_Elements)
            {
                if (e.kind == "br")
                {
                    EndLine(line, ref x, ref y, ref lineHeight, defaultLabSize);
                    continue;
                }
                if (e.kind != "lab")
                {
                    if (x > 0f && x + e.width > maxLineWidth) EndLine(line, ref x, ref y, ref lineHeight, 0f);
                    Place(line, Build(e, null), e.width, e.height, ref x, ref lineHeight);
                    continue;
                }
                float charWidth = e.size * 0.5f;
                string rest = e.text ?? "";
                while (rest.Length > 0)
                {
                    int fit = Mathf.Max(x > 0f ? 0 : 1, Mathf.FloorToInt((maxLineWidth - x) / charWidth));
                    if (fit == 0) { EndLine(line, ref x, ref y, ref lineHeight, 0f); continue; }
                    string part = rest.Substring(0, Mathf.Min(fit, rest.Length));
                    rest = rest.Substring(part.Length);
                    Place(line, Build(e, part), part.Length * charWidth, e.size, ref x, ref lineHeight);
                    if (rest.Length > 0) EndLine(line, ref x, ref y, ref lineHeight, 0f);
                }
            }
            if (line.Count > 0) EndLine(line, ref x, ref y, ref lineHeight, 0f);
            m_LineHeight = Mathf.RoundToInt(Mathf.Max(0f, y - verticalSpace));
        }

        RectTransform Build(Element e, string text)
        {
            var go = new GameObject(e.kind, typeof(RectTransform));
            go.transform.SetParent(transform, false);
            if (text != null)
            {
                var t = go.AddComponent<Text>();
                t.text = text;
                t.fontSize = e.size;
                t.color = e.color;
                t.font = font;
                t.raycastTarget = raycastTarget;
            }
            else
            {
                var img = go.AddComponent<Image>();
                img.sprite = Resources.Load<Sprite>(e.path);
                img.raycastTarget = raycastTarget;
            }
            m_Built.Add(new KeyValuePair<GameObject, Element>(go, e));
            return go.GetComponent<RectTransform>();
        }

        static void Place(List<KeyValuePair<RectTransform, float>> line, RectTransform rt, float width, float height, ref float x, ref float lineHeight)
        {
            rt.anchorMin = rt.anchorMax = rt.pivot = new Vector2(0f, 1f);
            rt.sizeDelta = new Vector2(width, height);
            rt.anchoredPosition = new Vector2(x, 0f);
            line.Add(new KeyValuePair<RectTransform, float>(rt, x));
            x += width;
            lineHeight = Mathf.Max(lineHeight, height);
        }

        /// <summary>Puts the line's objects on their row, aligned, and starts a new line.</summary>
        void EndLine(List<KeyValuePair<RectTransform, float>> line, ref float x, ref float y, ref float lineHeight, float emptyHeight)
        {
            if (line.Count == 0) lineHeight = emptyHeight;
            float shift = alignType == RichAlignType.LEFT ? 0f : (maxLineWidth - x) * (alignType == RichAlignType.CENTER ? 0.5f : 1f);
            foreach (var p in line) p.Key.anchoredPosition = new Vector2(p.Value + shift, -y - (lineHeight - p.Key.sizeDelta.y));
            m_LineWidth = Mathf.Max(m_LineWidth, Mathf.RoundToInt(x));
            y += lineHeight + verticalSpace;
            line.Clear();
            x = lineHeight = 0f;
        }

        /// <summary>The element under the click hands its data to onClickHandler and to the parse's handler.</summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            var hit = eventData.pointerPressRaycast.gameObject;
            foreach (var b in m_Built)
            {
                if (b.Key != hit || string.IsNullOrEmpty(b.Value.data)) continue;
                if (onClickHandler != null) onClickHandler(b.Value.data);
                if (m_ParseClick != null) m_ParseClick(b.Value.data, b.Value.attrs);
            }
        }

        static readonly Regex s_Tag = new Regex(@"<(\w+)((?:\s+\w+\s*=\s*(?:'[^']*'|""[^""]*""|[^\s/>]+))*)\s*/?>");
        static readonly Regex s_Attr = new Regex(@"(\w+)\s*=\s*(?:'([^']*)'|""([^""]*)""|([^\s/>]+))");

        /// <summary>Builds the text from elements written as tags; clickHandler gets a clicked element's data and attributes.</summary>
        public void parseRichElemString(string text, UnityAction<string, Dictionary<string, string>> clickHandler) { Parse(text, clickHandler, false); }
        /// <summary>As parseRichElemString, the text between the tags in the default colour and size.</summary>
        public void parseRichDefaultString(string text, UnityAction<string, Dictionary<string, string>> clickHandler) { Parse(text, clickHandler, true); }

        void Parse(string text, UnityAction<string, Dictionary<string, string>> clickHandler, bool plainText)
        {
            m_Elements.Clear();
            m_ParseClick = clickHandler;
            int at = 0;
            foreach (Match m in s_Tag.Matches(text ?? ""))
            {
                if (plainText) AddPlain(text.Substring(at, m.Index - at));
                at = m.Index + m.Length;
                var attrs = new Dictionary<string, string>();
                foreach (Match a in s_Attr.Matches(m.Groups[2].Value))
                    attrs[a.Groups[1].Value] = a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value;
                AddTag(m.Groups[1].Value, attrs);
            }
            if (plainText) AddPlain(text.Substring(at));
            reloadData();
        }

        void AddPlain(string text)
        {
            string[] lines = text.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) insertElement(1);
                if (lines[i].Length > 0) AddTag("lab", new Dictionary<string, string> { { "txt", lines[i] } });
            }
        }

        void AddTag(string tag, Dictionary<string, string> attrs)
        {
            string data = Get(attrs, "data", null);
            if (tag == "br") insertElement(1);
            else if (tag == "img") insertElement(Get(attrs, "src", ""), data, Number(attrs, "w", defaultLabSize), Number(attrs, "h", defaultLabSize));
            else if (tag == "anim") insertElement(Get(attrs, "src", ""), Number(attrs, "fps", 10f), data, Number(attrs, "w", defaultLabSize), Number(attrs, "h", defaultLabSize));
            else if (tag == "lab")
            {
                Color color = ToColor(Get(attrs, "color", defaultLabColor));
                insertElement(Get(attrs, "txt", ""), color, (int)Number(attrs, "size", defaultLabSize), attrs.ContainsKey("underline"), false, Color.black, false, Color.black, color, data);
            }
            else return;
            m_Elements[m_Elements.Count - 1].attrs = attrs;
        }

        static string Get(Dictionary<string, string> attrs, string key, string fallback)
        {
            string v;
            return attrs.TryGetValue(key, out v) ? v : fallback;
        }
        static float Number(Dictionary<string, string> attrs, string key, float fallback)
        {
            float v;
            return float.TryParse(Get(attrs, key, ""), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : fallback;
        }
        /// <summary>#rrggbb or #rrggbbaa.</summary>
        static Color ToColor(string hex)
        {
            hex = (hex ?? "").TrimStart('#');
            if (hex.Length != 6 && hex.Length != 8) return Color.white;
            System.Func<int, float> c = i => System.Convert.ToInt32(hex.Substring(i, 2), 16) / 255f;
            return new Color(c(0), c(2), c(4), hex.Length == 8 ? c(6) : 1f);
        }
    }
}
