/*
 * Lets Lua scripts work with QuadeNo.SkillCfgBeTime through ToLua bindings. Register declares the
 * class and its members. The static callbacks then run whenever Lua calls New, GetItem or tostring
 * on the class, or reads or assigns itemDic. Each one takes its inputs from the Lua stack, calls
 * the matching C# member and returns the count of pushed results. Exceptions are caught so that
 * they are raised as Lua errors instead.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for QuadeNo.SkillCfgBeTime, registered with BaseReadXML&lt;SkillCfgBeTime&gt; as its
/// Lua parent.
/// </summary>
public class QuadeNo_SkillCfgBeTimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.SkillCfgBeTime), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBeTime>));
		L.RegFunction("GetItem", new LuaCSFunction(GetItem));
		L.RegFunction("New", new LuaCSFunction(_CreateQuadeNo_SkillCfgBeTime));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemDic", new LuaCSFunction(get_itemDic), new LuaCSFunction(set_itemDic));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBeTime(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// With no arguments, a new instance is created and pushed as New's only result.
				QuadeNo.SkillCfgBeTime obj = new QuadeNo.SkillCfgBeTime();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBeTime.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject requires slot 1 to hold a SkillCfgBeTime instance, and any other value
			// raises a Lua error.
			QuadeNo.SkillCfgBeTime obj = (QuadeNo.SkillCfgBeTime)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBeTime));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.SkillCfgInfo o = obj.GetItem(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBeTime obj = (QuadeNo.SkillCfgBeTime)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> ret = obj.itemDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// A null o means the receiver was nil, so the message reports that instead of the
			// NullReferenceException text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemDic(IntPtr L)
	{
		object o = null;

		try
		{
			// The setter expects the instance in slot 1 and the new dictionary in slot 2, which is
			// how Lua passes them for obj.itemDic = d.
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBeTime obj = (QuadeNo.SkillCfgBeTime)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> arg0 = (System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>));
			obj.itemDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
