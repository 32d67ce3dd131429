/*
 * Exposes Unity's AnimatorCullingMode enum to Lua through the ToLua binding layer. Register opens
 * an enum table on the LuaState and binds each member name to a getter that pushes that value. It
 * then adds an IntToEnum converter and closes the table, so BeginEnum must come before the
 * registrations and EndEnum after them.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_AnimatorCullingModeWrap
{
	public UnityEngine_AnimatorCullingModeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AnimatorCullingMode));
		L.RegVar("AlwaysAnimate", UnityEngine_AnimatorCullingModeWrap.get_AlwaysAnimate, null);
		L.RegVar("CullUpdateTransforms", UnityEngine_AnimatorCullingModeWrap.get_CullUpdateTransforms, null);
		L.RegVar("CullCompletely", UnityEngine_AnimatorCullingModeWrap.get_CullCompletely, null);
		L.RegFunction("IntToEnum", UnityEngine_AnimatorCullingModeWrap.IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AlwaysAnimate(IntPtr L)
	{
		ToLua.Push(L, AnimatorCullingMode.AlwaysAnimate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CullUpdateTransforms(IntPtr L)
	{
		ToLua.Push(L, AnimatorCullingMode.CullUpdateTransforms);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CullCompletely(IntPtr L)
	{
		ToLua.Push(L, AnimatorCullingMode.CullCompletely);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated toward zero by the int cast, so 2.9 becomes 2. The cast to
		// the enum does no range check, so an integer matching no member name is pushed unchanged.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
        AnimatorCullingMode arg2 = (AnimatorCullingMode)arg;
		ToLua.Push(L, arg2);
		return 1;
	}
}
