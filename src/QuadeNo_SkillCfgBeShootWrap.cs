/*
 * Publishes QuadeNo.SkillCfgBeShoot to Lua with a New constructor, a GetItem lookup that returns a
 * SkillCfgInfo by integer key, a __tostring handler, and an itemDic that can be read and written.
 * Register wraps these bindings between BeginClass and EndClass. Callbacks return the number of
 * Lua results they pushed and route caught exceptions through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for QuadeNo.SkillCfgBeShoot, with BaseReadXML&lt;SkillCfgBeShoot&gt; as the parent
/// class seen from Lua.
/// </summary>
public class QuadeNo_SkillCfgBeShootWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.SkillCfgBeShoot), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBeShoot>));
		L.RegFunction("GetItem", new LuaCSFunction(GetItem));
		L.RegFunction("New", new LuaCSFunction(_CreateQuadeNo_SkillCfgBeShoot));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reads of obj.itemDic go to get_itemDic and
		// assignments go to set_itemDic.
		L.RegVar("itemDic", new LuaCSFunction(get_itemDic), new LuaCSFunction(set_itemDic));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBeShoot(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				QuadeNo.SkillCfgBeShoot obj = new QuadeNo.SkillCfgBeShoot();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises this message as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBeShoot.New");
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
			QuadeNo.SkillCfgBeShoot obj = (QuadeNo.SkillCfgBeShoot)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBeShoot));
			// The int cast drops the fraction, so a key of -2.5 becomes -2.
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
			QuadeNo.SkillCfgBeShoot obj = (QuadeNo.SkillCfgBeShoot)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> ret = obj.itemDic;
			// Pushes the dictionary as the single return value.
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
			QuadeNo.SkillCfgBeShoot obj = (QuadeNo.SkillCfgBeShoot)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> arg0 = (System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>));
			obj.itemDic = arg0;
			// Returning 0 tells Lua that the assignment produced no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
