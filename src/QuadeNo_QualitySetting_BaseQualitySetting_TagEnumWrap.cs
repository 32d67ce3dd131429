/*
 * Exposes TagEnum's values to Lua as read-only constants, each registered with a null setter. It
 * adds IntToEnum to turn a Lua number into a tag.
 */
using System;
using LuaInterface;

public class QuadeNo_QualitySetting_BaseQualitySetting_TagEnumWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(QuadeNo.QualitySetting.BaseQualitySetting.TagEnum));
		L.RegVar("NONE", get_NONE, null);
		L.RegVar("Entity", get_Entity, null);
		L.RegVar("LocalEnity", get_LocalEnity, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NONE(IntPtr L)
	{
		ToLua.Push(L, QuadeNo.QualitySetting.BaseQualitySetting.TagEnum.NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Entity(IntPtr L)
	{
		ToLua.Push(L, QuadeNo.QualitySetting.BaseQualitySetting.TagEnum.Entity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalEnity(IntPtr L)
	{
		ToLua.Push(L, QuadeNo.QualitySetting.BaseQualitySetting.TagEnum.LocalEnity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the int cast truncates, so
		// IntToEnum(1.9) gives the tag with value 1. The enum cast accepts integers outside the
		// named values too.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		QuadeNo.QualitySetting.BaseQualitySetting.TagEnum o = (QuadeNo.QualitySetting.BaseQualitySetting.TagEnum)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
