/*
 * Binds SkillCfgBeFight into a Lua state and registers it as a subclass of
 * BaseReadXML<SkillCfgBeFight> with New, GetItem, __tostring and a readable and writable itemDic.
 * Lua calls land in the static callbacks, which pull arguments off the stack and forward them to
 * the C# object. Each callback reports back the count of values it pushed and passes any exception
 * to toluaL_exception.
 */
using System;
using LuaInterface;

public class QuadeNo_SkillCfgBeFightWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.SkillCfgBeFight), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBeFight>), null);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("New", _CreateQuadeNo_SkillCfgBeFight);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemDic", get_itemDic, set_itemDic);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBeFight(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				QuadeNo.SkillCfgBeFight obj = new QuadeNo.SkillCfgBeFight();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBeFight.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the object itself (the receiver of a colon
			// call) and the key. CheckObject then rejects a receiver of another type.
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.SkillCfgBeFight obj = (QuadeNo.SkillCfgBeFight)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBeFight));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.SkillCfgInfo o = obj.GetItem(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemDic(IntPtr L)
	{
		object o = null;

		try
		{
			// Unlike GetItem, this callback fetches the receiver without a type check, so a wrong
			// type surfaces as an InvalidCastException that is caught below.
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBeFight obj = (QuadeNo.SkillCfgBeFight)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> ret = obj.itemDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBeFight obj = (QuadeNo.SkillCfgBeFight)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> arg0 = (System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>));
			obj.itemDic = arg0;
			// Zero tells Lua the setter pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
