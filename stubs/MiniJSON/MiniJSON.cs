// Stand-in for MiniJSON (the variant with string/object extension methods): jsonEncode writes any
// dictionary, list, string, number, bool or null as JSON; jsonDecode reads JSON into Hashtable (objects),
// ArrayList (arrays), double (numbers), string, bool or null, and returns null for text that is not JSON.
using System;
using System.Collections;
using System.Globalization;
using System.Text;

public static class MiniJSON
{
    public static string jsonEncode(this object obj)
    {
        var sb = new StringBuilder();
        Write(sb, obj);
        return sb.ToString();
    }

    public static object jsonDecode(this string json)
    {
        if (json == null) return null;
        int i = 0;
        try
        {
            object v = Read(json, ref i);
            SkipSpace(json, ref i);
            return i == json.Length ? v : null;
        }
        catch (FormatException) { return null; }
        catch (IndexOutOfRangeException) { return null; }
    }

    static void Write(StringBuilder sb, object v)
    {
        if (v == null) sb.Append("null");
        else if (v is string || v is char) WriteString(sb, v.ToString());
        else if (v is bool) sb.Append((bool)v ? "true" : "false");
        else if (v is IDictionary)
        {
            sb.Append('{');
            bool first = true;
            foreach (DictionaryEntry e in (IDictionary)v)
            {
                if (!first) sb.Append(',');
                first = false;
                WriteString(sb, e.Key.ToString());
                sb.Append(':');
                Write(sb, e.Value);
            }
            sb.Append('}');
        }
        else if (v is IEnumerable)
        {
            sb.Append('[');
            bool first = true;
            foreach (object o in (IEnumerable)v)
            {
                if (!first) sb.Append(',');
                first = false;
                Write(sb, o);
            }
            sb.Append(']');
        }
        else if (v is IConvertible) sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
        else WriteString(sb, v.ToString());
    }

    static void WriteString(StringBuilder sb, string s)
    {
        sb.Append('"');
        foreach (char c in s)
        {
            switch (c)
            {
                case '"': sb.Append("\\\""); break;
                case '\\': sb.Append("\\\\"); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                case '\t': sb.Append("\\t"); break;
                default:
                    if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                    else sb.Append(c);
                    break;
            }
        }
        sb.Append('"');
    }

    static void SkipSpace(string s, ref int i)
    {
        while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
    }

    static object Read(string s, ref int i)
    {
        SkipSpace(s, ref i);
        char c = s[i];
        if (c == '{')
        {
            var table = new Hashtable();
            i++;
            SkipSpace(s, ref i);
            if (s[i] == '}') { i++; return table; }
            while (true)
            {
                SkipSpace(s, ref i);
                if (s[i] != '"') throw new FormatException();
                string key = ReadString(s, ref i);
                SkipSpace(s, ref i);
                if (s[i++] != ':') throw new FormatException();
                table[key] = Read(s, ref i);
                SkipSpace(s, ref i);
                if (s[i] == ',') { i++; continue; }
                if (s[i++] == '}') return table;
                throw new FormatException();
            }
        }
        if (c == '[')
        {
            var list = new ArrayList();
            i++;
            SkipSpace(s, ref i);
            if (s[i] == ']') { i++; return list; }
            while (true)
            {
                list.Add(Read(s, ref i));
                SkipSpace(s, ref i);
                if (s[i] == ',') { i++; continue; }
                if (s[i++] == ']') return list;
                throw new FormatException();
            }
        }
        if (c == '"') return ReadString(s, ref i);
        if (string.CompareOrdinal(s, i, "true", 0, 4) == 0) { i += 4; return true; }
        if (string.CompareOrdinal(s, i, "false", 0, 5) == 0) { i += 5; return false; }
        if (string.CompareOrdinal(s, i, "null", 0, 4) == 0) { i += 4; return null; }
        int start = i;
        while (i < s.Length && "+-0123456789.eE".IndexOf(s[i]) >= 0) i++;
        return double.Parse(s.Substring(start, i - start), NumberStyles.Float, CultureInfo.InvariantCulture);
    }

    static string ReadString(string s, ref int i)
    {
        var sb = new StringBuilder();
        i++;
        while (s[i] != '"')
        {
            char c = s[i++];
            if (c != '\\') { sb.Append(c); continue; }
            c = s[i++];
            switch (c)
            {
                case 'n': sb.Append('\n'); break;
                case 'r': sb.Append('\r'); break;
                case 't': sb.Append('\t'); break;
                case 'b': sb.Append('\b'); break;
                case 'f': sb.Append('\f'); break;
                case 'u': sb.Append((char)Convert.ToInt32(s.Substring(i, 4), 16)); i += 4; break;
                default: sb.Append(c); break;
            }
        }
        i++;
        return sb.ToString();
    }
}
