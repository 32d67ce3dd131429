// Stand-in for tolua#'s ToLua (reading and pushing values on the Lua stack), TypeChecker (overload
// dispatch) and LuaMisc, written from the calls the wraps and DelegateFactory make. Unity value types
// (Vector2/3/4, Quaternion, Color) travel as plain tables with fields x,y,z,w / r,g,b,a.
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        static LuaState State(IntPtr L) { return LuaState.Get(L); }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int top = LuaDLL.lua_gettop(L);
            if (top != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", top));
        }

        /// <summary>Any Lua value as a C# value: nil null, number double, table LuaTable, function LuaFunction, userdata its object.</summary>
        public static object ToObject(IntPtr L, int idx)
        {
            Lua l = LuaDLL.S(L);
            switch (l.Type(idx))
            {
                case LuaType.Boolean: return l.ToBoolean(idx);
                case LuaType.Number: return l.ToNumber(idx);
                case LuaType.String: return l.ToString(idx, false);
                case LuaType.Table: return State(L).GetRef(l, idx, false);
                case LuaType.Function: return State(L).GetRef(l, idx, true);
                case LuaType.UserData: return State(L).ToUserObject(l, idx);
                case LuaType.LightUserData: return l.ToUserData(idx);
                default: return null;
            }
        }

        public static object ToVarObject(IntPtr L, int idx) { return ToObject(L, idx); }

        public static object CheckObject(IntPtr L, int idx, Type t)
        {
            LuaTypes type = LuaDLL.lua_type(L, idx);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TNONE) return null;
            object o = ToObject(L, idx);
            if (o != null && t.IsInstanceOfType(o)) return o;
            throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, LuaMisc.GetTypeName(t),
                o == null || type != LuaTypes.LUA_TUSERDATA ? LuaDLL.luaL_typename(L, idx) : LuaMisc.GetTypeName(o.GetType())));
        }

        public static UnityEngine.Object CheckUnityObject(IntPtr L, int idx, Type t)
        {
            return (UnityEngine.Object)CheckObject(L, idx, t);
        }

        public static string ToString(IntPtr L, int idx)
        {
            return LuaDLL.S(L).ToString(idx, false);
        }

        public static string CheckString(IntPtr L, int idx)
        {
            Lua l = LuaDLL.S(L);
            if (l.IsNil(idx)) return null;
            if (!l.IsStringOrNumber(idx)) throw LuaDLL.ArgError(L, idx, "string");
            return l.ToString(idx, false);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int idx)
        {
            return ToObject(L, idx) as LuaFunction;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
        {
            return (LuaFunction)CheckObject(L, idx, typeof(LuaFunction));
        }

        public static LuaTable ToLuaTable(IntPtr L, int idx)
        {
            return ToObject(L, idx) as LuaTable;
        }

        public static LuaTable CheckLuaTable(IntPtr L, int idx)
        {
            return (LuaTable)CheckObject(L, idx, typeof(LuaTable));
        }

        public static string[] CheckStringArray(IntPtr L, int idx)
        {
            return CheckArray<string>(L, idx, o => o == null ? null : Convert.ToString(o));
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int idx)
        {
            return CheckArray<T>(L, idx, o => (T)Convert.ChangeType(o, typeof(T)));
        }

        static T[] CheckArray<T>(IntPtr L, int idx, Func<object, T> convert)
        {
            object o = CheckObject(L, idx, typeof(object));
            LuaTable table = o as LuaTable;
            if (table == null) return (T[])CheckObject(L, idx, typeof(T[]));
            object[] items = table.ToArray();
            table.Dispose();
            T[] result = new T[items.Length];
            for (int i = 0; i < items.Length; i++) result[i] = convert(items[i]);
            return result;
        }

        static float Field(Lua l, int idx, string name)
        {
            l.PushString(name);
            l.RawGet(idx);
            float f = (float)l.ToNumber(-1);
            l.Pop(1);
            return f;
        }

        static T ToValue<T>(IntPtr L, int idx, Func<Lua, int, T> read)
        {
            Lua l = LuaDLL.S(L);
            idx = l.AbsIndex(idx);
            if (l.Type(idx) == LuaType.Table) return read(l, idx);
            object o = ToObject(L, idx);
            return o is T ? (T)o : default(T);
        }

        public static Vector2 ToVector2(IntPtr L, int idx) { return ToValue(L, idx, (l, i) => new Vector2(Field(l, i, "x"), Field(l, i, "y"))); }
        public static Vector3 ToVector3(IntPtr L, int idx) { return ToValue(L, idx, (l, i) => new Vector3(Field(l, i, "x"), Field(l, i, "y"), Field(l, i, "z"))); }
        public static Vector4 ToVector4(IntPtr L, int idx) { return ToValue(L, idx, (l, i) => new Vector4(Field(l, i, "x"), Field(l, i, "y"), Field(l, i, "z"), Field(l, i, "w"))); }
        public static Quaternion ToQuaternion(IntPtr L, int idx) { return ToValue(L, idx, (l, i) => new Quaternion(Field(l, i, "x"), Field(l, i, "y"), Field(l, i, "z"), Field(l, i, "w"))); }
        public static Color ToColor(IntPtr L, int idx) { return ToValue(L, idx, (l, i) => new Color(Field(l, i, "r"), Field(l, i, "g"), Field(l, i, "b"), Field(l, i, "a"))); }

        // ---- pushing ----

        public static void PushObject(IntPtr L, object o)
        {
            State(L).PushObject(LuaDLL.S(L), o);
        }

        public static void Push(IntPtr L, UnityEngine.Object o)
        {
            if (o == null) LuaDLL.lua_pushnil(L);
            else PushObject(L, o);
        }

        public static void Push(IntPtr L, Delegate d) { PushObject(L, d); }
        public static void Push(IntPtr L, Array a) { PushObject(L, a); }
        public static void Push(IntPtr L, Enum e) { PushObject(L, e); }
        public static void Push(IntPtr L, Type t) { PushObject(L, t); }
        public static void Push(IntPtr L, EventObject ev) { PushObject(L, ev); }
        public static void Push(IntPtr L, string s) { LuaDLL.lua_pushstring(L, s); }
        public static void Push(IntPtr L, bool b) { LuaDLL.lua_pushboolean(L, b); }
        public static void Push(IntPtr L, int n) { LuaDLL.lua_pushinteger(L, n); }
        public static void Push(IntPtr L, double n) { LuaDLL.lua_pushnumber(L, n); }

        public static void Push(IntPtr L, LuaBaseRef r)
        {
            if (r == null) LuaDLL.lua_pushnil(L);
            else State(L).PushRef(LuaDLL.S(L), r.reference);
        }

        static void PushFields(IntPtr L, string names, params float[] values)
        {
            Lua l = LuaDLL.S(L);
            l.CreateTable(0, values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                l.PushString(names[i].ToString());
                l.PushNumber(values[i]);
                l.RawSet(-3);
            }
        }

        public static void Push(IntPtr L, Vector2 v) { PushFields(L, "xy", v.x, v.y); }
        public static void Push(IntPtr L, Vector3 v) { PushFields(L, "xyz", v.x, v.y, v.z); }
        public static void Push(IntPtr L, Vector4 v) { PushFields(L, "xyzw", v.x, v.y, v.z, v.w); }
        public static void Push(IntPtr L, Quaternion q) { PushFields(L, "xyzw", q.x, q.y, q.z, q.w); }
        public static void Push(IntPtr L, Color c) { PushFields(L, "rgba", c.r, c.g, c.b, c.a); }

        /// <summary>Pushes any C# value by its runtime type.</summary>
        public static void Push(IntPtr L, object o)
        {
            switch (o)
            {
                case null: LuaDLL.lua_pushnil(L); break;
                case string s: Push(L, s); break;
                case bool b: Push(L, b); break;
                case Enum e: Push(L, e); break;
                case char c: LuaDLL.lua_pushinteger(L, c); break;
                case float or double or decimal: LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); break;
                case IConvertible when o.GetType().IsPrimitive: LuaDLL.lua_pushinteger(L, Convert.ToInt64(o)); break;
                case LuaBaseRef r: Push(L, r); break;
                case Vector2 v2: Push(L, v2); break;
                case Vector3 v3: Push(L, v3); break;
                case Vector4 v4: Push(L, v4); break;
                case Quaternion q: Push(L, q); break;
                case Color col: Push(L, col); break;
                case UnityEngine.Object uo: Push(L, uo); break;
                default: PushObject(L, o); break;
            }
        }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }
    }

    public static class TypeChecker
    {
        /// <summary>True when the values from slot begin on match the types; reads nothing off the stack.</summary>
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
                if (!CheckType(L, types[i], begin + i)) return false;
            return true;
        }

        static readonly HashSet<Type> s_Numbers = new HashSet<Type> { typeof(int), typeof(float), typeof(double), typeof(long), typeof(short), typeof(byte), typeof(sbyte), typeof(uint), typeof(ulong), typeof(ushort), typeof(char), typeof(decimal) };
        static readonly HashSet<Type> s_Tables = new HashSet<Type> { typeof(LuaTable), typeof(Vector2), typeof(Vector3), typeof(Vector4), typeof(Quaternion), typeof(Color) };

        public static bool CheckType(IntPtr L, Type t, int pos)
        {
            if (t == typeof(object)) return true;
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaTypes.LUA_TNIL: return !t.IsValueType;
                case LuaTypes.LUA_TNUMBER: return s_Numbers.Contains(t);
                case LuaTypes.LUA_TSTRING: return t == typeof(string);
                case LuaTypes.LUA_TBOOLEAN: return t == typeof(bool);
                case LuaTypes.LUA_TTABLE: return s_Tables.Contains(t) || t.IsArray;
                case LuaTypes.LUA_TFUNCTION: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaTypes.LUA_TUSERDATA: return t.IsInstanceOfType(ToLua.ToObject(L, pos));
                default: return false;
            }
        }
    }

    public static class LuaMisc
    {
        /// <summary>The delegate behind a field-like event, read from its backing field (static when obj is null).</summary>
        public static Delegate GetEventHandler(object obj, Type t, string eventName)
        {
            FieldInfo field = t.GetField(eventName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (Delegate)field.GetValue(obj);
        }

        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            string name = (t.IsGenericType ? t.GetGenericTypeDefinition().FullName : t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType) return name;
            List<string> args = new List<string>();
            foreach (Type a in t.GetGenericArguments()) args.Add(GetTypeName(a));
            return name.Substring(0, name.IndexOf('`')) + "<" + string.Join(",", args) + ">";
        }
    }
}
