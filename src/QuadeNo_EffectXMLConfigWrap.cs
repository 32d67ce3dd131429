/*
 * Exposes EffectXMLConfig to Lua through ToLua bindings. Register declares the class together with
 * its base type and binds GetItem, a zero-argument New, __tostring and the itemDic property. Each
 * callback reads its arguments from the Lua stack, calls into the C# object and returns how many
 * values it pushed. Exceptions are caught and turned into Lua errors.
 */
using System;
using LuaInterface;
using QuadeNo;
using System.Collections.Generic;

public class QuadeNo_EffectXMLConfigWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseReadXML<EffectXMLConfig> as the base type links this Lua class to that base
		// type's binding.
		L.BeginClass(typeof(QuadeNo.EffectXMLConfig), typeof(QuadeNo.BaseReadXML<QuadeNo.EffectXMLConfig>), null);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("New", _CreateQuadeNo_EffectXMLConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemDic", get_itemDic, set_itemDic);
		L.EndClass();

	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_EffectXMLConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form is accepted, so any argument makes New raise a Lua error
			// instead of constructing.
			if (count == 0)
			{
				QuadeNo.EffectXMLConfig obj = new QuadeNo.EffectXMLConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.EffectXMLConfig.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
		
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		try
		{

			// Expects exactly two stack values: the instance at index 1, as in obj:GetItem(id),
			// and the numeric key at index 2.
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.EffectXMLConfig obj = (QuadeNo.EffectXMLConfig)ToLua.CheckObject(L, 1, typeof(QuadeNo.EffectXMLConfig));
			// Lua numbers arrive as doubles, and the cast truncates toward zero, so 3.7 looks up
			// key 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.EffectInfo o = obj.GetItem(arg0);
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
			// When the instance at index 1 is nil, o stays null and reading itemDic throws, so the
			// catch reports it as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			QuadeNo.EffectXMLConfig obj = (QuadeNo.EffectXMLConfig)o;
			Dictionary<int, QuadeNo.EffectInfo> ret = obj.itemDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			QuadeNo.EffectXMLConfig obj = (QuadeNo.EffectXMLConfig)o;
			// The new value must be a Dictionary<int, EffectInfo> userdata. It replaces the whole
			// reference and nothing is pushed, hence the return of 0.
			Dictionary<int, QuadeNo.EffectInfo> arg0 = (Dictionary<int, QuadeNo.EffectInfo>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, QuadeNo.EffectInfo>));
			obj.itemDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
