/// <summary>
/// Exposes TextPrint, a MonoBehaviour, to Lua. Awake, OnEnable and SetText become callable methods,
/// and interval and enableRun become readable and writable fields. Lua's == and tostring() go to
/// Unity object equality and the shared ToLua formatter. Each callback reads self and any argument
/// from the Lua stack, forwards to the instance and returns the number of values it pushed.
/// </summary>
public class TextPrintWrap
{
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Awake(System.IntPtr L)
	{
		try
		{
			// Awake and OnEnable are forwarded as ordinary calls, so Lua can invoke them
			// explicitly; each takes only self, which CheckObject verifies is a TextPrint.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TextPrint obj = (TextPrint)LuaInterface.ToLua.CheckObject(L, 1, typeof(TextPrint));
			obj.Awake();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnEnable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TextPrint obj = (TextPrint)LuaInterface.ToLua.CheckObject(L, 1, typeof(TextPrint));
			obj.OnEnable();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetText(System.IntPtr L)
	{
		try
		{
			// Two arguments: self and the text, which CheckString validates before SetText runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TextPrint obj = (TextPrint)LuaInterface.ToLua.CheckObject(L, 1, typeof(TextPrint));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetText(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Unchecked casts, as in the other wrappers: a non-Unity value throws
			// InvalidCastException here and becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_interval(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextPrint obj = (TextPrint)o;
			System.Single ret = obj.interval;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The o == null test separates a nil self from other failures, such as a wrong-typed
			// self, which keeps its cast error message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index interval on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextPrint obj = (TextPrint)o;
			System.Boolean ret = obj.enableRun;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enableRun on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_interval(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextPrint obj = (TextPrint)o;
			// The Lua number is a double narrowed to float here; a non-number raises a Lua error
			// in luaL_checknumber.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.interval = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index interval on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enableRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextPrint obj = (TextPrint)o;
			// Unlike the numeric setters, the value is read as a boolean to match the bool field.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableRun = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enableRun on a nil value" : e.Message);
		}
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is registered as the base, so inherited component members are not repeated
		// here.
		L.BeginClass(typeof(TextPrint), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("SetText", SetText);
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses the shared ToLua.op_ToString rather than a TextPrint-specific
		// function.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("interval", get_interval, set_interval);
		L.RegVar("enableRun", get_enableRun, set_enableRun);
		L.EndClass();
	}
}
