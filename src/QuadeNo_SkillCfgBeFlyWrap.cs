/*
 * Gives Lua scripts access to SkillCfgBeFly, declared with BaseReadXML<SkillCfgBeFly> as its base
 * type. Register must run against a LuaState before scripts can call New or GetItem or touch
 * itemDic. Each binding is a static stack-based callback whose return value is the number of Lua
 * results it left on the stack.
 */
using System;
using LuaInterface;

public class QuadeNo_SkillCfgBeFlyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.SkillCfgBeFly), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBeFly>), null);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("New", _CreateQuadeNo_SkillCfgBeFly);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemDic", get_itemDic, set_itemDic);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBeFly(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed, which chooses among constructor
			// forms; here zero is the only form accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				QuadeNo.SkillCfgBeFly obj = new QuadeNo.SkillCfgBeFly();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBeFly.New");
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
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.SkillCfgBeFly obj = (QuadeNo.SkillCfgBeFly)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBeFly));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The returned SkillCfgInfo is pushed without a null check, so the script receives
			// whatever GetItem yields for that key.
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
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBeFly obj = (QuadeNo.SkillCfgBeFly)o;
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
			QuadeNo.SkillCfgBeFly obj = (QuadeNo.SkillCfgBeFly)o;
			// CheckObject verifies that slot 2 holds a Dictionary<int, SkillCfgInfo>. The
			// assignment then replaces the whole dictionary reference rather than merging entries.
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> arg0 = (System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>));
			obj.itemDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
