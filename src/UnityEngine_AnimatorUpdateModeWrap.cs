/*
 * Makes Unity's AnimatorUpdateMode enum readable from Lua scripts. Register builds the enum table
 * between BeginEnum and EndEnum and maps each name to a getter with a null setter, so Lua can read
 * these names but not assign them. It also adds IntToEnum to turn a number into the enum value.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_AnimatorUpdateModeWrap
{
	public UnityEngine_AnimatorUpdateModeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AnimatorUpdateMode));
		L.RegVar("Normal", UnityEngine_AnimatorUpdateModeWrap.get_Normal, null);
		L.RegVar("AnimatePhysics", UnityEngine_AnimatorUpdateModeWrap.get_AnimatePhysics, null);
		L.RegVar("UnscaledTime", UnityEngine_AnimatorUpdateModeWrap.get_UnscaledTime, null);
		L.RegFunction("IntToEnum", UnityEngine_AnimatorUpdateModeWrap.IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, AnimatorUpdateMode.Normal);
		// Each getter returns 1, the count of values it left on the Lua stack for the caller.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AnimatePhysics(IntPtr L)
	{
		ToLua.Push(L, AnimatorUpdateMode.AnimatePhysics);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnscaledTime(IntPtr L)
	{
		ToLua.Push(L, AnimatorUpdateMode.UnscaledTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The int cast drops any fraction, so 1.5 gives 1.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
        AnimatorUpdateMode arg2 = (AnimatorUpdateMode)arg;
		ToLua.Push(L, arg2);
		return 1;
	}
}
