/*
 * Exposes the DelayActive component to Lua scripts through ToLua. Register binds an OnEnable call,
 * an equality metamethod, string conversion, and the DelayTime and Active properties. Each
 * callback reads the object from Lua stack slot 1 and any value from slot 2. It returns how many
 * results it pushed and turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class DelayActiveWrap
{
	public static void Register(LuaState L)
	{
		// Registrations between BeginClass and EndClass attach to DelayActive's class table, with
		// MonoBehaviour as its base.
		L.BeginClass(typeof(DelayActive), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("DelayTime", get_DelayTime, set_DelayTime);
		L.RegVar("Active", get_Active, set_Active);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnEnable(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver itself, is accepted; calling it with any other
			// count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			DelayActive obj = (DelayActive)ToLua.CheckObject(L, 1, typeof(DelayActive));
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded equality
			// decides the result rather than plain reference identity.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_DelayTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DelayActive delayActive = (DelayActive)obj;
			float delayTime = delayActive.DelayTime;
			LuaDLL.lua_pushnumber(L, delayTime);
			return 1;
		}
		catch (Exception e)
		{
			// When slot 1 held nil, obj stays null and a fixed nil-index message replaces the
			// exception text.
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index DelayTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Active(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DelayActive delayActive = (DelayActive)obj;
			bool active = delayActive.Active;
			LuaDLL.lua_pushboolean(L, active);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Active on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_DelayTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DelayActive delayActive = (DelayActive)obj;
			// The Lua number arrives as a double and is narrowed to float, so 0.1 is stored as
			// roughly 0.100000001.
			float delayTime = (float)LuaDLL.luaL_checknumber(L, 2);
			delayActive.DelayTime = delayTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index DelayTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Active(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DelayActive delayActive = (DelayActive)obj;
			// A non-boolean value in slot 2 raises a Lua error before the property is touched.
			bool active = LuaDLL.luaL_checkboolean(L, 2);
			delayActive.Active = active;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Active on a nil value");
		}
	}
}
