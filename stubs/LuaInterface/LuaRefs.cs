// Stand-in for tolua#'s references to Lua values (LuaBaseRef, LuaFunction, LuaTable), LuaDelegate, the
// event marker EventObject that Lua's + and - act on, and LuaException. There is one counted C# object per
// Lua function or table, so == between two references compares the Lua values themselves.
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg, Exception e = null, int skip = 1) : base(msg, e) { }
    }

    public abstract class LuaBaseRef : IDisposable
    {
        public int reference;
        protected LuaState luaState;
        int count = 1;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        public bool IsAlive { get { return count > 0; } }
        public LuaState GetLuaState() { return luaState; }
        public void AddRef() { count++; }

        public virtual void Dispose()
        {
            if (count <= 0) return;
            if (--count == 0) luaState.Unref(this);
        }

        protected IntPtr Push()
        {
            ToLua.Push(luaState.L, this);
            return luaState.L;
        }

        /// <summary>A reference that is null or disposed counts as null.</summary>
        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            bool aNull = ReferenceEquals(a, null) || !a.IsAlive;
            bool bNull = ReferenceEquals(b, null) || !b.IsAlive;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return reference; }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }

        object Get(Action<Lua> pushKey)
        {
            Lua l = luaState.lua;
            int top = l.GetTop();
            Push();
            pushKey(l);
            l.RawGet(-2);
            object o = ToLua.ToObject(luaState.L, -1);
            l.SetTop(top);
            return o;
        }

        void Set(Action<Lua> pushKey, object value)
        {
            Lua l = luaState.lua;
            int top = l.GetTop();
            Push();
            pushKey(l);
            ToLua.Push(luaState.L, value);
            l.RawSet(-3);
            l.SetTop(top);
        }

        public object this[string key]
        {
            get { return Get(l => l.PushString(key)); }
            set { Set(l => l.PushString(key), value); }
        }

        public object this[int key]
        {
            get { return Get(l => l.PushInteger(key)); }
            set { Set(l => l.PushInteger(key), value); }
        }

        public int Length
        {
            get
            {
                Push();
                int n = (int)luaState.lua.RawLen(-1);
                luaState.lua.Pop(1);
                return n;
            }
        }

        /// <summary>The values at 1..#t in order.</summary>
        public object[] ToArray()
        {
            int n = Length;
            object[] items = new object[n];
            for (int i = 0; i < n; i++) items[i] = this[i + 1];
            return items;
        }

        public LuaFunction GetLuaFunction(string name)
        {
            return this[name] as LuaFunction;
        }

        public override string ToString() { return "table:" + reference; }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> oldTops = new Stack<int>();
        int readPos;

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }

        IntPtr L { get { return luaState.L; } }

        /// <summary>Starts a protected call: the error handler, then the function; arguments follow.</summary>
        public void BeginPCall()
        {
            Lua l = luaState.lua;
            oldTops.Push(l.GetTop());
            luaState.PushTraceback(l);
            Push();
        }

        /// <summary>Calls with the arguments pushed since BeginPCall; a Lua error becomes a LuaException.</summary>
        public void PCall()
        {
            Lua l = luaState.lua;
            int handler = oldTops.Peek() + 1;
            if (l.PCall(l.GetTop() - handler - 1, -1, handler) != LuaStatus.OK)
            {
                string error = l.ToString(-1, false);
                l.SetTop(oldTops.Pop());
                throw new LuaException(error);
            }
            readPos = handler + 1;
        }

        public void EndPCall()
        {
            if (oldTops.Count > 0) luaState.lua.SetTop(oldTops.Pop());
        }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        /// <summary>Calls with the arguments and returns every result.</summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            int n = luaState.lua.GetTop() - readPos + 1;
            object[] results = new object[n];
            for (int i = 0; i < n; i++) results[i] = CheckVariant();
            EndPCall();
            return results;
        }

        public void Push(object o) { ToLua.Push(L, o); }
        public void Push(LuaBaseRef r) { ToLua.Push(L, r); }
        public void Push(UnityEngine.Object o) { ToLua.Push(L, o); }
        public void Push(Array a) { ToLua.Push(L, a); }
        public void Push(Delegate d) { ToLua.Push(L, d); }
        public void Push(Enum e) { ToLua.Push(L, e); }
        public void Push(Type t) { ToLua.Push(L, t); }
        public void Push(string s) { ToLua.Push(L, s); }
        public void Push(bool b) { ToLua.Push(L, b); }
        public void Push(int n) { LuaDLL.lua_pushinteger(L, n); }
        public void Push(uint n) { LuaDLL.lua_pushinteger(L, n); }
        public void Push(long n) { LuaDLL.lua_pushinteger(L, n); }
        public void Push(ulong n) { LuaDLL.lua_pushnumber(L, n); }
        public void Push(double n) { LuaDLL.lua_pushnumber(L, n); }
        public void Push(Vector2 v) { ToLua.Push(L, v); }
        public void Push(Vector3 v) { ToLua.Push(L, v); }
        public void Push(Vector4 v) { ToLua.Push(L, v); }
        public void Push(Quaternion q) { ToLua.Push(L, q); }
        public void Push(Color c) { ToLua.Push(L, c); }
        public void PushObject(object o) { ToLua.PushObject(L, o); }

        public void PushArgs(object[] args)
        {
            if (args == null) return;
            foreach (object o in args) ToLua.Push(L, o);
        }

        public double CheckNumber() { return LuaDLL.luaL_checknumber(L, readPos++); }
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(L, readPos++); }
        public string CheckString() { return ToLua.CheckString(L, readPos++); }
        public long CheckLong() { return (long)CheckNumber(); }
        public ulong CheckULong() { return (ulong)CheckNumber(); }
        public object CheckVariant() { return ToLua.ToObject(L, readPos++); }
        public object CheckObject(Type t) { return ToLua.CheckObject(L, readPos++, t); }
        public Vector2 CheckVector2() { return ToLua.ToVector2(L, readPos++); }
        public Vector3 CheckVector3() { return ToLua.ToVector3(L, readPos++); }
        public Vector4 CheckVector4() { return ToLua.ToVector4(L, readPos++); }
        public Quaternion CheckQuaternion() { return ToLua.ToQuaternion(L, readPos++); }
        public Color CheckColor() { return ToLua.ToColor(L, readPos++); }

        public override string ToString() { return "function:" + reference; }
    }

    /// <summary>Base of DelegateFactory's wrappers: the Lua function (and self table) a delegate calls.</summary>
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }
    }

    public enum EventOp
    {
        None,
        Add,
        Sub,
    }

    /// <summary>What an event getter hands Lua; Lua's + and - on it record the operation for the setter.</summary>
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public LuaFunction func;
        public string name;

        public EventObject(string name) { this.name = name; }

        public override string ToString() { return "event " + name; }

        internal static int op_Add(IntPtr L) { return Apply(L, EventOp.Add); }
        internal static int op_Sub(IntPtr L) { return Apply(L, EventOp.Sub); }

        static int Apply(IntPtr L, EventOp op)
        {
            EventObject ev = (EventObject)ToLua.CheckObject(L, 1, typeof(EventObject));
            ev.func = ToLua.CheckLuaFunction(L, 2);
            ev.op = op;
            ToLua.Push(L, ev);
            return 1;
        }
    }
}
