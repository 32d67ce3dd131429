/*
 * Exposes QuadeNo.UpdateController to Lua through the ToLua binding layer: Register installs a
 * class table whose functions and two static variables map onto the C# callbacks below. Each
 * callback reads its arguments from the Lua stack with checked conversions, calls the matching
 * member and returns how many values it pushed. Exceptions are turned into Lua errors by
 * toluaL_exception. Register must run on a LuaState before Lua code can use these names.
 */
using LuaInterface;
using System;

public class QuadeNo_UpdateControllerWrap
{
	public QuadeNo_UpdateControllerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Registrations between BeginClass and EndClass go into this class table, so EndClass must
		// come after the last RegVar.
		L.BeginClass(typeof(QuadeNo.UpdateController), typeof(object), null);
		L.RegFunction("flagTime", flagTime);
		L.RegFunction("InitUI", InitUI);
		L.RegFunction("Inititalize", Inititalize);
		L.RegFunction("getSpareUrl", getSpareUrl);
		L.RegFunction("warnReport", warnReport);
		L.RegFunction("New", _CreateQuadeNo_UpdateController);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so reading or assigning time from Lua runs get_time
		// or set_time.
		L.RegVar("time", get_time, set_time);
		L.RegVar("domainList", get_domainList, set_domainList);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateQuadeNo_UpdateController(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an instance; New(x) with any argument raises a
			// Lua error instead.
			if (num == 0)
			{
				QuadeNo.UpdateController o = new QuadeNo.UpdateController();
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.UpdateController.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int flagTime(IntPtr L)
	{
		try
		{
			// flagTime, getSpareUrl and warnReport call static members, so their arguments start
			// at stack slot 1 with no self object.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			QuadeNo.UpdateController.flagTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitUI(IntPtr L)
	{
		try
		{
			// The single argument is the instance itself, so Lua must call obj:InitUI() to put it
			// in slot 1.
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.UpdateController obj = (QuadeNo.UpdateController)ToLua.CheckObject(L, 1, typeof(QuadeNo.UpdateController));
			obj.InitUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Inititalize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.UpdateController obj = (QuadeNo.UpdateController)ToLua.CheckObject(L, 1, typeof(QuadeNo.UpdateController));
			obj.Inititalize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int getSpareUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = QuadeNo.UpdateController.getSpareUrl(arg0);
			LuaDLL.lua_pushstring(L, o);
			// Returning 1 tells Lua that one value, the URL string, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int warnReport(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// The level is type-checked as a WarnLevel object rather than being read as a plain
			// number.
			QuadeNo.WarnLevel arg2 = (QuadeNo.WarnLevel)ToLua.CheckObject(L, 3, typeof(QuadeNo.WarnLevel));
			QuadeNo.UpdateController.warnReport(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_time(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, QuadeNo.UpdateController.time);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_domainList(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, QuadeNo.UpdateController.domainList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_time(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2. The Lua number is narrowed to float, so 0.1 is
			// stored as about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.UpdateController.time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_domainList(IntPtr L)
	{
		try
		{
			// Slot 2 is type-checked as an ArrayList before the static list is replaced.
			System.Collections.ArrayList arg0 = (System.Collections.ArrayList)ToLua.CheckObject(L, 2, typeof(System.Collections.ArrayList));
			QuadeNo.UpdateController.domainList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
