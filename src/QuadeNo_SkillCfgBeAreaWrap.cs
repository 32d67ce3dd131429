/*
 * Exposes the SkillCfgBeArea type to Lua through ToLua. Register declares the class with
 * BaseReadXML<SkillCfgBeArea> as its base and binds a constructor, GetItem, string conversion and
 * the itemDic field to the static callbacks below. Each callback reads its arguments from the Lua
 * stack, calls the C# member, pushes any result and returns how many values it pushed, while
 * exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;

public class QuadeNo_SkillCfgBeAreaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.SkillCfgBeArea), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBeArea>), null);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("New", _CreateQuadeNo_SkillCfgBeArea);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemDic", get_itemDic, set_itemDic);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBeArea(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is accepted, so a call such as New(1) reaches luaL_throw
			// instead of building an object.
			if (count == 0)
			{
				QuadeNo.SkillCfgBeArea obj = new QuadeNo.SkillCfgBeArea();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBeArea.New");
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
			QuadeNo.SkillCfgBeArea obj = (QuadeNo.SkillCfgBeArea)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBeArea));
			// The int cast truncates the Lua number, so a key of 3.7 looks up item 3.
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
			o = ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgBeArea obj = (QuadeNo.SkillCfgBeArea)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> ret = obj.itemDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When slot 1 is nil, the cast leaves obj null and reading itemDic throws, so the nil
			// check swaps the raw exception text for a clearer message.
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
			QuadeNo.SkillCfgBeArea obj = (QuadeNo.SkillCfgBeArea)o;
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
