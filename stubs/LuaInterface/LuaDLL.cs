// Stand-in for tolua#'s LuaDLL (the raw Lua stack calls the wraps make), LuaTypes, LuaCSFunction and the
// binding attributes. Each call hands the work to a real Lua 5.4 through the KeraLua package.
// A wrap never raises a Lua error itself: toluaL_exception leaves an error marker and the message as the
// callback's results, and the Lua side raises the error once the C# frame has returned (see LuaState).
using System;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public enum LuaGCOptions
    {
        LUA_GCSTOP = 0,
        LUA_GCRESTART = 1,
        LUA_GCCOLLECT = 2,
        LUA_GCCOUNT = 3,
        LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5,
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute
    {
    }

    public static class LuaDLL
    {
        [ThreadStatic] static IntPtr s_LastPtr;
        [ThreadStatic] static Lua s_Last;

        /// <summary>The KeraLua state object for a raw pointer (the main state or a coroutine).</summary>
        internal static Lua S(IntPtr L)
        {
            if (L != s_LastPtr || s_Last == null)
            {
                s_Last = Lua.FromIntPtr(L);
                s_LastPtr = L;
            }
            return s_Last;
        }

        public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }
        public static void lua_settop(IntPtr L, int top) { S(L).SetTop(top); }
        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)S(L).Type(idx); }
        public static double lua_tonumber(IntPtr L, int idx) { return S(L).ToNumber(idx); }
        public static bool lua_toboolean(IntPtr L, int idx) { return S(L).ToBoolean(idx); }
        public static int lua_isuserdata(IntPtr L, int idx) { return S(L).IsUserData(idx) ? 1 : 0; }
        public static void lua_pushboolean(IntPtr L, bool b) { S(L).PushBoolean(b); }
        public static void lua_pushinteger(IntPtr L, long n) { S(L).PushInteger(n); }
        public static void lua_pushnumber(IntPtr L, double n) { S(L).PushNumber(n); }
        public static void lua_pushstring(IntPtr L, string s) { if (s == null) S(L).PushNil(); else S(L).PushString(s); }
        public static void lua_pushnil(IntPtr L) { S(L).PushNil(); }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (!l.IsNumber(idx)) throw ArgError(L, idx, "number");
            return l.ToNumber(idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua l = S(L);
            if (!l.IsBoolean(idx)) throw ArgError(L, idx, "boolean");
            return l.ToBoolean(idx);
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, luaL_typename(L, idx)));
        }

        public static string luaL_typename(IntPtr L, int idx) { return S(L).TypeName(idx); }

        /// <summary>Raises msg as a Lua error by throwing; the wrap's catch hands it to toluaL_exception.</summary>
        public static int luaL_throw(IntPtr L, string msg)
        {
            throw new LuaException(msg);
        }

        /// <summary>
        /// Leaves the error marker and the message as the callback's two results. The trampoline that calls
        /// every registered C# function raises the Lua error after the callback has returned.
        /// </summary>
        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            string text = msg ?? (e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message);
            Lua l = S(L);
            LuaState.Get(L).PushErrorMark(l);
            l.PushString(text);
            return 2;
        }
    }
}
