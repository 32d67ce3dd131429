/*
 * Wraps QuadeNo.SkillCfgBlowy for Lua in the same way as the other table wrappers: a zero-argument
 * New, a GetItem lookup by integer key, __tostring, and an itemDic property with a getter and a
 * setter. Data moves only through the Lua stack. Each callback reads its inputs by position, calls
 * the C# instance, pushes a result where there is one, and returns the pushed count. Caught
 * exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for QuadeNo.SkillCfgBlowy; unlike the skill tables, its entries are CfgBlowyInfo
/// values.
/// </summary>
public class QuadeNo_SkillCfgBlowyWrap
{
	public static void Register(LuaState L)
	{
		// The parent passed here is the BaseReadXML type closed over SkillCfgBlowy itself, so each
		// table type gets a distinct parent class in Lua.
		L.BeginClass(typeof(QuadeNo.SkillCfgBlowy), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBlowy>));
		L.RegFunction("GetItem", new LuaCSFunction(GetItem));
		L.RegFunction("New", new LuaCSFunction(_CreateQuadeNo_SkillCfgBlowy));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemDic", new LuaCSFunction(get_itemDic), new LuaCSFunction(set_itemDic));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBlowy(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				QuadeNo.SkillCfgBlowy obj = new QuadeNo.SkillCfgBlowy();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBlowy.New");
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
			// A call with fewer or more than two values fails this check, for example
			// obj.GetItem(k), which leaves out self.
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.SkillCfgBlowy obj = (QuadeNo.SkillCfgBlowy)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBlowy));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.CfgBlowyInfo o = obj.GetItem(arg0);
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
			QuadeNo.SkillCfgBlowy obj = (QuadeNo.SkillCfgBlowy)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.CfgBlowyInfo> ret = obj.itemDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBlowy obj = (QuadeNo.SkillCfgBlowy)o;
			// The value must be a Dictionary<int,CfgBlowyInfo>, so a dictionary of SkillCfgInfo is
			// rejected here.
			System.Collections.Generic.Dictionary<int,QuadeNo.CfgBlowyInfo> arg0 = (System.Collections.Generic.Dictionary<int,QuadeNo.CfgBlowyInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,QuadeNo.CfgBlowyInfo>));
			obj.itemDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
