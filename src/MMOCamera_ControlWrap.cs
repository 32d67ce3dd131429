/*
 * Exposes the MMOCamera.Control enum to Lua: Register opens an enum table, binds three read-only
 * values whose getters push the matching constant, and adds IntToEnum for numbers. Each callback
 * returns 1, the count of values it leaves on the Lua stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MMOCamera_ControlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(MMOCamera.Control));
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("Zoom", get_Zoom, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Horizontal(IntPtr L)
	{
		ToLua.Push(L, MMOCamera.Control.Horizontal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Vertical(IntPtr L)
	{
		ToLua.Push(L, MMOCamera.Control.Vertical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Zoom(IntPtr L)
	{
		ToLua.Push(L, MMOCamera.Control.Zoom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The number is truncated (1.9 becomes 1), and a C# enum cast accepts any int, so a number
		// with no named member still yields a Control value.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		MMOCamera.Control o = (MMOCamera.Control)num;
		ToLua.Push(L, o);
		return 1;
	}
}
