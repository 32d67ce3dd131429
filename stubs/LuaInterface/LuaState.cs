// Stand-in for tolua#'s LuaState: one Lua 5.4 state (through KeraLua) with the tolua# binding model.
// A C# object is a 4-byte userdata holding a handle into this state's object list; its metatable is the
// class table of its type (methods, then RegVar getters/setters in ".get"/".set", then ".base").
// Every registered LuaCSFunction is kept alive here and is called through a small Lua trampoline that
// raises the error a callback reported only after the callback has returned (no longjmp over .NET frames).
// Lua functions and tables reach C# as one counted LuaFunction/LuaTable object per Lua value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        const string Bootstrap = @"
local rawget, rawequal, getmetatable, error, tostring, type = rawget, rawequal, getmetatable, error, tostring, type
local getinfo = debug.getinfo
local mark = {}
local function check(s, ...)
  if rawequal(s, mark) then
    local level = 2
    while getinfo(level, 'S') and getinfo(level, 'S').source == '=tolua' do level = level + 1 end
    error((...), level)
  end
  return s, ...
end
local function lookup(cls, k, obj)
  repeat
    local v = rawget(cls, k)
    if v ~= nil then return v end
    v = rawget(cls, '.get')[k]
    if v then return v(obj) end
    cls = rawget(cls, '.base')
  until cls == nil
end
local function assign(cls, k, obj, val)
  repeat
    local f = rawget(cls, '.set')[k]
    if f then f(obj, val) return end
    cls = rawget(cls, '.base')
  until cls == nil
  local level = 3
  while getinfo(level, 'S') and getinfo(level, 'S').source == '=tolua' do level = level + 1 end
  error('field or property ' .. tostring(k) .. ' does not exist or is read-only', level)
end
return {
  mark = mark,
  wrap = function(f) return function(...) return check(f(...)) end end,
  index = function(o, k)
    local cls = getmetatable(o)
    if type(k) ~= 'number' then return lookup(cls, k, o) end
    repeat
      local f = rawget(cls, '.geti')
      if f then return f(o, k) end
      cls = rawget(cls, '.base')
    until cls == nil
  end,
  newindex = function(o, k, v) assign(getmetatable(o), k, o, v) end,
  smt = { __index = function(t, k) return lookup(t, k, t) end, __newindex = function(t, k, v) assign(t, k, t, v) end },
  traceback = function(msg) return debug.traceback(tostring(msg), 2) end,
  refs = {}, rev = {}, ubox = setmetatable({}, { __mode = 'v' }),
}";

        static readonly Dictionary<IntPtr, LuaState> s_States = new Dictionary<IntPtr, LuaState>();

        internal readonly Lua lua;
        public readonly IntPtr L;
        readonly int markRef, wrapRef, indexRef, newindexRef, smtRef, tracebackRef, refsRef, revRef, uboxRef, tostringRef;
        readonly List<object> alive = new List<object>();
        readonly KeraLua.LuaFunction gcFunction;
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeHandles = new Stack<int>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(new BoxComparer());
        readonly Dictionary<int, LuaBaseRef> refObjects = new Dictionary<int, LuaBaseRef>();
        readonly Dictionary<(LuaBaseRef, LuaBaseRef), LuaDelegate> delegates = new Dictionary<(LuaBaseRef, LuaBaseRef), LuaDelegate>();
        readonly List<string> searchPaths = new List<string>();
        readonly int ownerThread = Environment.CurrentManagedThreadId;
        readonly List<LuaBaseRef> pendingUnrefs = new List<LuaBaseRef>();
        int lastRef;
        int moduleDepth;

        public LuaState()
        {
            lua = new Lua();
            lua.Encoding = System.Text.Encoding.UTF8;
            L = lua.Handle;
            s_States[L] = this;
            lua.OpenLibs();
            lua.LoadString(Bootstrap, "=tolua");
            lua.PCall(0, 1, 0);
            markRef = FieldRef("mark"); wrapRef = FieldRef("wrap"); indexRef = FieldRef("index");
            newindexRef = FieldRef("newindex"); smtRef = FieldRef("smt"); tracebackRef = FieldRef("traceback");
            refsRef = FieldRef("refs"); revRef = FieldRef("rev"); uboxRef = FieldRef("ubox");
            lua.Pop(1);
            gcFunction = ReleaseUserData;
            PushWrapped(ToLua.op_ToString);
            tostringRef = lua.Ref(LuaRegistry.Index);
            GetClassRef(typeof(object));
            BeginClass(typeof(EventObject), null);
            RegFunction("__add", EventObject.op_Add);
            RegFunction("__sub", EventObject.op_Sub);
            EndClass();
            BeginClass(typeof(Array), null);
            RegVar("Length", Count, null);
            RegFunction(".geti", GetItem);
            EndClass();
            BeginClass(typeof(List<>), null);
            RegVar("Count", Count, null);
            RegFunction(".geti", GetItem);
            EndClass();
            BeginModule(null);
            RegFunction("print", Print);
            EndModule();
        }

        /// <summary>Length of an array, Count of a list.</summary>
        static int Count(IntPtr L)
        {
            LuaDLL.lua_pushinteger(L, ((System.Collections.ICollection)ToLua.ToObject(L, 1)).Count);
            return 1;
        }

        /// <summary>array[i] and list[i] from Lua, 0-based as in C#.</summary>
        static int GetItem(IntPtr L)
        {
            System.Collections.IList list = (System.Collections.IList)ToLua.ToObject(L, 1);
            ToLua.Push(L, list[(int)LuaDLL.luaL_checknumber(L, 2)]);
            return 1;
        }

        public static LuaState Get(IntPtr L)
        {
            LuaState state;
            if (s_States.TryGetValue(L, out state)) return state;
            s_States.TryGetValue(LuaDLL.S(L).MainThread.Handle, out state);
            return state;
        }

        int FieldRef(string name)
        {
            lua.PushString(name);
            lua.RawGet(-2);
            return lua.Ref(LuaRegistry.Index);
        }

        internal void PushRegistry(int reference) { lua.RawGetInteger(LuaRegistry.Index, reference); }
        internal void PushErrorMark(Lua l) { l.RawGetInteger(LuaRegistry.Index, markRef); }

        /// <summary>Pushes f behind the error trampoline; f and its adapter stay referenced by this state.</summary>
        void PushWrapped(LuaCSFunction f)
        {
            KeraLua.LuaFunction adapter = p =>
            {
                try { return f(p); }
                catch (Exception e) { return LuaDLL.toluaL_exception(p, e); }
            };
            alive.Add(adapter);
            PushRegistry(wrapRef);
            lua.PushCFunction(adapter);
            lua.PCall(1, 1, 0);
        }

        static int Print(IntPtr L)
        {
            Lua l = LuaDLL.S(L);
            int n = l.GetTop();
            string[] parts = new string[n];
            for (int i = 1; i <= n; i++) parts[i - 1] = l.IsBoolean(i) ? (l.ToBoolean(i) ? "true" : "false") : l.ToString(i, false) ?? l.TypeName(i);
            UnityEngine.Debug.Log(string.Join("\t", parts));
            return 0;
        }

        // ---- registration (the wraps' Register and LuaBinder) ----

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
            }
            else
            {
                lua.PushString(name);
                if (lua.RawGet(-2) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushString(name);
                    lua.PushCopy(-2);
                    lua.RawSet(-4);
                }
            }
            moduleDepth++;
        }

        public void EndModule()
        {
            lua.Pop(1);
            moduleDepth--;
        }

        int GetClassRef(Type t)
        {
            int reference;
            if (classRefs.TryGetValue(t, out reference)) return reference;
            lua.NewTable();
            SetRegistryField("__index", indexRef);
            SetRegistryField("__newindex", newindexRef);
            SetRegistryField("__tostring", tostringRef);
            lua.PushString("__gc"); lua.PushCFunction(gcFunction); lua.RawSet(-3);
            lua.PushString(".get"); lua.NewTable(); lua.RawSet(-3);
            lua.PushString(".set"); lua.NewTable(); lua.RawSet(-3);
            PushRegistry(smtRef);
            lua.SetMetaTable(-2);
            reference = lua.Ref(LuaRegistry.Index);
            if (t != null) classRefs[t] = reference;
            return reference;
        }

        void SetRegistryField(string name, int reference)
        {
            lua.PushString(name);
            PushRegistry(reference);
            lua.RawSet(-3);
        }

        void BeginTable(int reference, string name)
        {
            PushRegistry(reference);
            if (moduleDepth > 0)
            {
                lua.PushString(name);
                lua.PushCopy(-2);
                lua.RawSet(-4);
            }
        }

        public int BeginClass(Type t, Type baseType, string name = null)
        {
            int reference = GetClassRef(t);
            BeginTable(reference, name ?? t.Name);
            if (baseType != null)
            {
                int baseRef = BaseClassRef(baseType);
                lua.PushString(".base");
                PushRegistry(baseRef);
                lua.RawSet(-3);
            }
            return reference;
        }

        /// <summary>The class of a base type. One that no wrap has registered yet takes its own C# base's class as
        /// its base, so lookups pass over base types without a wrap (e.g. DiscreteGestureRecognizer&lt;T&gt;).</summary>
        int BaseClassRef(Type t)
        {
            if (classRefs.ContainsKey(t) || t.BaseType == null) return GetClassRef(t);
            int reference = GetClassRef(t);
            int baseRef = BaseClassRef(t.BaseType);
            PushRegistry(reference);
            lua.PushString(".base");
            PushRegistry(baseRef);
            lua.RawSet(-3);
            lua.Pop(1);
            return reference;
        }

        public void EndClass() { lua.Pop(1); }
        public int BeginEnum(Type t) { return BeginClass(t, null); }
        public void EndEnum() { lua.Pop(1); }

        public int BeginStaticLibs(string name)
        {
            int reference = GetClassRef(null);
            BeginTable(reference, name);
            return reference;
        }

        public void EndStaticLibs() { lua.Pop(1); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lua.PushString(name);
            PushWrapped(func);
            lua.RawSet(-3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) RegAccessor(".get", name, get);
            if (set != null) RegAccessor(".set", name, set);
        }

        void RegAccessor(string table, string name, LuaCSFunction func)
        {
            lua.PushString(table);
            lua.RawGet(-2);
            RegFunction(name, func);
            lua.Pop(1);
        }

        public void RegConstant(string name, double value)
        {
            lua.PushString(name);
            lua.PushNumber(value);
            lua.RawSet(-3);
        }

        // ---- C# objects as userdata ----

        sealed class BoxComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a is Enum ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        internal void PushObject(Lua l, object o)
        {
            if (o == null) { l.PushNil(); return; }
            bool reuse = !o.GetType().IsValueType || o is Enum;
            int handle;
            if (reuse && handles.TryGetValue(o, out handle))
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                if (l.RawGetInteger(-1, handle) == LuaType.UserData) { l.Remove(-2); return; }
                l.Pop(2);
                handles.Remove(o);
            }
            if (freeHandles.Count > 0) { handle = freeHandles.Pop(); objects[handle] = o; }
            else { handle = objects.Count; objects.Add(o); }
            if (reuse) handles[o] = handle;
            Marshal.WriteInt32(l.NewUserData(4), handle);
            l.RawGetInteger(LuaRegistry.Index, ClassRefOf(o.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, handle);
            l.Pop(1);
        }

        int ClassRefOf(Type t)
        {
            int reference;
            for (Type x = t; x != null; x = x.BaseType)
                if (classRefs.TryGetValue(x, out reference) || (x.IsGenericType && classRefs.TryGetValue(x.GetGenericTypeDefinition(), out reference))) return reference;
            return classRefs[typeof(object)];
        }

        internal object ToUserObject(Lua l, int idx)
        {
            IntPtr p = l.ToUserData(idx);
            if (p == IntPtr.Zero || l.RawLen(idx) != 4) return null;
            int handle = Marshal.ReadInt32(p);
            return handle < objects.Count ? objects[handle] : null;
        }

        int ReleaseUserData(IntPtr p)
        {
            Lua l = LuaDLL.S(p);
            IntPtr u = l.ToUserData(1);
            if (u == IntPtr.Zero || l.RawLen(1) != 4) return 0;
            int handle = Marshal.ReadInt32(u);
            object o = objects[handle];
            int current;
            if (o != null && handles.TryGetValue(o, out current) && current == handle) handles.Remove(o);
            objects[handle] = null;
            freeHandles.Push(handle);
            return 0;
        }

        // ---- references to Lua functions and tables ----

        internal void FlushUnrefs()
        {
            if (pendingUnrefs.Count == 0) return;
            LuaBaseRef[] released;
            lock (pendingUnrefs)
            {
                released = pendingUnrefs.ToArray();
                pendingUnrefs.Clear();
            }
            foreach (LuaBaseRef r in released) Unref(r);
        }

        internal LuaBaseRef GetRef(Lua l, int idx, bool function)
        {
            FlushUnrefs();
            idx = l.AbsIndex(idx);
            l.RawGetInteger(LuaRegistry.Index, revRef);
            l.PushCopy(idx);
            if (l.RawGet(-2) == LuaType.Number)
            {
                LuaBaseRef known = refObjects[(int)l.ToInteger(-1)];
                l.Pop(2);
                known.AddRef();
                return known;
            }
            l.Pop(1);
            int reference = ++lastRef;
            l.PushCopy(idx);
            l.PushInteger(reference);
            l.RawSet(-3);
            l.Pop(1);
            l.RawGetInteger(LuaRegistry.Index, refsRef);
            l.PushCopy(idx);
            l.RawSetInteger(-2, reference);
            l.Pop(1);
            LuaBaseRef r = function ? (LuaBaseRef)new LuaFunction(reference, this) : new LuaTable(reference, this);
            refObjects[reference] = r;
            return r;
        }

        internal void PushRef(Lua l, int reference)
        {
            l.RawGetInteger(LuaRegistry.Index, refsRef);
            l.RawGetInteger(-1, reference);
            l.Remove(-2);
        }

        /// <summary>Frees a reference; one released on another thread (a finalizer) is freed at the next call.</summary>
        internal void Unref(LuaBaseRef r)
        {
            if (Environment.CurrentManagedThreadId != ownerThread)
            {
                lock (pendingUnrefs) pendingUnrefs.Add(r);
                return;
            }
            if (lua.Handle == IntPtr.Zero) return;
            lua.RawGetInteger(LuaRegistry.Index, revRef);
            PushRef(lua, r.reference);
            lua.PushNil();
            lua.RawSet(-3);
            lua.Pop(1);
            lua.RawGetInteger(LuaRegistry.Index, refsRef);
            lua.PushNil();
            lua.RawSetInteger(-2, r.reference);
            lua.Pop(1);
            refObjects.Remove(r.reference);
            foreach (var key in new List<(LuaBaseRef, LuaBaseRef)>(delegates.Keys))
                if (ReferenceEquals(key.Item1, r) || ReferenceEquals(key.Item2, r)) delegates.Remove(key);
        }

        public void DelayDispose(LuaBaseRef r)
        {
            if (r != null) r.Dispose();
        }

        // ---- the delegate cache DelegateFactory uses ----

        public LuaDelegate GetLuaDelegate(LuaFunction func) { return GetLuaDelegate(func, null); }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            LuaDelegate target;
            delegates.TryGetValue((func, self), out target);
            return target;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func) { AddLuaDelegate(target, func, null); }
        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self) { delegates[(func, self)] = target; }

        // ---- running code ----

        /// <summary>Adds a folder that DoFile and require search before the folders added earlier.</summary>
        public void AddSearchPath(string fullPath)
        {
            // This stub accepts a relative folder, unlike tolua#'s AddSearchPath, which throws a
            // LuaException for a path that is not a full path.
            fullPath = fullPath.Replace('\\', '/').TrimEnd('/');
            if (searchPaths.Contains(fullPath)) return;
            searchPaths.Insert(0, fullPath);
            lua.GetGlobal("package");
            lua.GetField(-1, "path");
            string path = lua.ToString(-1, false);
            lua.Pop(1);
            lua.PushString(fullPath + "/?.lua;" + path);
            lua.SetField(-2, "path");
            lua.Pop(1);
        }

        public string FindFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            if (Path.IsPathRooted(fileName)) return File.Exists(fileName) ? fileName : null;
            foreach (string dir in searchPaths)
            {
                string full = Path.Combine(dir, fileName);
                if (File.Exists(full)) return full;
            }
            return null;
        }

        public void DoFile(string fileName)
        {
            string full = FindFile(fileName);
            if (full == null) throw new LuaException("cannot open " + fileName);
            DoString(File.ReadAllText(full), "@" + fileName);
        }

        public void DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            FlushUnrefs();
            int top = lua.GetTop();
            PushRegistry(tracebackRef);
            if (lua.LoadString(chunk, chunkName) != LuaStatus.OK || lua.PCall(0, 0, top + 1) != LuaStatus.OK)
            {
                string error = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(error);
            }
            lua.SetTop(top);
        }

        internal void PushTraceback(Lua l) { l.RawGetInteger(LuaRegistry.Index, tracebackRef); }

        bool PushPath(string name)
        {
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table) return false;
                lua.PushString(part);
                lua.RawGet(-2);
                lua.Remove(-2);
            }
            return true;
        }

        LuaBaseRef GetNamed(string name, LuaType type)
        {
            int top = lua.GetTop();
            LuaBaseRef r = null;
            if (PushPath(name) && lua.Type(-1) == type) r = GetRef(lua, -1, type == LuaType.Function);
            lua.SetTop(top);
            return r;
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            LuaFunction func = (LuaFunction)GetNamed(name, LuaType.Function);
            if (func == null && beLogMiss) UnityEngine.Debug.Log("Lua function " + name + " not exists");
            return func;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            LuaTable table = (LuaTable)GetNamed(name, LuaType.Table);
            if (table == null && beLogMiss) UnityEngine.Debug.Log("Lua table " + name + " not exists");
            return table;
        }

        public object this[string name]
        {
            get
            {
                int top = lua.GetTop();
                object o = PushPath(name) ? ToLua.ToObject(L, -1) : null;
                lua.SetTop(top);
                return o;
            }
            set
            {
                // A dotted name becomes one global key here, set raw. tolua#'s setter instead
                // walks the dotted path down to the nested table, as the getter above does.
                lua.PushGlobalTable();
                lua.PushString(name);
                ToLua.Push(L, value);
                lua.RawSet(-3);
                lua.Pop(1);
            }
        }

        public int LuaGC(LuaGCOptions what, int data = 0)
        {
            return lua.GarbageCollector((LuaGC)what, data);
        }

        public void Collect()
        {
            LuaGC(LuaGCOptions.LUA_GCCOLLECT);
        }

        public void Dispose()
        {
            if (lua.Handle == IntPtr.Zero) return;
            s_States.Remove(L);
            lua.Close();
        }
    }
}
