/*
 * Exposes QuadeNo.SkillCfgBePassive to Lua scripts through ToLua. Register creates the Lua class
 * and binds a zero-argument constructor, GetItem, __tostring, and an itemDic property with a
 * getter and a setter. Each bound callback reads the Lua stack, forwards to the C# instance and
 * reports how many values it pushed. Exceptions are caught and reported to Lua through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for QuadeNo.SkillCfgBePassive, registered with BaseReadXML&lt;SkillCfgBePassive&gt;
/// as its Lua parent.
/// </summary>
public class QuadeNo_SkillCfgBePassiveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.SkillCfgBePassive), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBePassive>));
		L.RegFunction("GetItem", new LuaCSFunction(GetItem));
		L.RegFunction("New", new LuaCSFunction(_CreateQuadeNo_SkillCfgBePassive));
		// __tostring is bound to ToLua.op_ToString, so Lua's tostring on an instance calls that
		// helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemDic", new LuaCSFunction(get_itemDic), new LuaCSFunction(set_itemDic));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBePassive(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and any count other than zero is rejected, even
			// a single explicit nil.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				QuadeNo.SkillCfgBePassive obj = new QuadeNo.SkillCfgBePassive();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBePassive.New");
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
			QuadeNo.SkillCfgBePassive obj = (QuadeNo.SkillCfgBePassive)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBePassive));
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
			// The receiver is read with ToObject rather than CheckObject, so a value of the wrong
			// type fails at the cast and a nil one fails when itemDic is read.
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBePassive obj = (QuadeNo.SkillCfgBePassive)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> ret = obj.itemDic;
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
			QuadeNo.SkillCfgBePassive obj = (QuadeNo.SkillCfgBePassive)o;
			// CheckObject requires the new value to be a Dictionary<int,SkillCfgInfo> before the
			// assignment replaces the field.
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
