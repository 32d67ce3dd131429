using LuaInterface;

namespace QuadeNo.Managers
{
    /// <summary>
    /// Runs the game's Lua: one LuaState with every wrap bound by LuaBinder, the entry script Main.lua
    /// from the Lua folders, and its start function Main. C# reaches Lua through this manager.
    /// </summary>
    public class LuaManager : Manager<LuaManager>
    {
        const string EntryFile = "Main.lua";
        const string StartFunction = "Main";

        private LuaState lua;

        /// <summary>True once the entry script has run.</summary>
        public bool Starting { get; private set; }

        /// <summary>Starts Lua; a hot-update build searches the update's scripts first, then the install's.</summary>
        public void InitStart()
        {
            InitStart(AppConst.UpdateMode || AppConst.LuaBundleMode
                ? new[] { Util.STREAMING_ASSETPATH + LuaConst.osDir + "/lua", Util.DataPath + "lua" } : null);
        }

        /// <summary>Starts Lua; the given folders (downloaded scripts) are searched before the built-in one,
        /// the last given first.</summary>
        public void InitStart(string[] luaPaths)
        {
            lua = new LuaState();
            lua.AddSearchPath(LuaConst.luaDir);
            if (luaPaths != null)
            {
                foreach (string path in luaPaths)
                {
                    lua.AddSearchPath(path);
                }
            }
            LuaBinder.Bind(lua);
            lua.DoFile(EntryFile);
            Starting = true;
            CallFunction(StartFunction);
        }

        public void DoString(string chunk)
        {
            lua.DoString(chunk);
        }

        /// <summary>Calls a global function (dotted names reach into tables); null when there is none.</summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null)
            {
                return null;
            }
            object[] results = func.LazyCall(args);
            func.Dispose();
            return results;
        }

        public object[] CallFunction(LuaFunction func, params object[] args)
        {
            return func.LazyCall(args);
        }

        /// <summary>A global table by name, or null (also before Lua has started).</summary>
        public LuaTable GetLuaTable(string tableName)
        {
            return lua == null ? null : lua.GetTable(tableName, false);
        }

        public void LuaGC()
        {
            lua.Collect();
        }
    }
}
