/*
 * Registers LuaValueInfo with Lua as a class with a string conversion and four field getters. Each
 * getter reads the object from argument 1, casts it and pushes the field, returning 1 for one
 * result. An exception from reading the argument or from the cast goes to toluaL_exception and
 * surfaces as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes one entry of LuaDebugTool.getUserDataInfo to Lua; the fields are read-only from scripts.
/// </summary>
public class LuaValueInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaValueInfo), typeof(object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("name", new LuaCSFunction(LuaValueInfoWrap.get_name), null);
		L.RegVar("valueType", new LuaCSFunction(LuaValueInfoWrap.get_valueType), null);
		L.RegVar("valueStr", new LuaCSFunction(LuaValueInfoWrap.get_valueStr), null);
		L.RegVar("isValue", new LuaCSFunction(LuaValueInfoWrap.get_isValue), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushstring(L, ((LuaValueInfo)o).name);
			return 1;
		}
		catch (Exception e)
		{
			// When argument 1 was nil, o stays null and the message names the field indexed on
			// nil; otherwise the exception's own message is passed on, for instance a failed cast
			// when the argument is not a LuaValueInfo.
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_valueType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushstring(L, ((LuaValueInfo)o).valueType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index valueType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_valueStr(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushstring(L, ((LuaValueInfo)o).valueStr);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index valueStr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// isValue is pushed as a Lua boolean; the other three fields are pushed as strings.
			LuaDLL.lua_pushboolean(L, ((LuaValueInfo)o).isValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index isValue on a nil value");
		}
	}
}
