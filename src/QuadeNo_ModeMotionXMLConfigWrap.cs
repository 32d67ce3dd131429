/*
 * Exposes QuadeNo.ModeMotionXMLConfig to Lua through a constructor named New, a GetItem lookup,
 * string conversion and itemDic as a read/write property. Each callback reads its arguments from
 * the Lua stack, calls the C# member, pushes any result and returns how many values it pushed. Any
 * C# exception is turned into a Lua error by toluaL_exception, so it does not cross back into
 * native code.
 */
using System;
using LuaInterface;

public class QuadeNo_ModeMotionXMLConfigWrap
{
	public static void Register(LuaState L)
	{
		// Every registration must sit between BeginClass and EndClass. The second type becomes the
		// Lua base class of ModeMotionXMLConfig.
		L.BeginClass(typeof(QuadeNo.ModeMotionXMLConfig), typeof(QuadeNo.BaseReadXML<QuadeNo.ModeMotionXMLConfig>));
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("New", _CreateQuadeNo_ModeMotionXMLConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemDic", get_itemDic, set_itemDic);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_ModeMotionXMLConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object. New(x), with any argument,
			// raises a Lua error.
			if (count == 0)
			{
				QuadeNo.ModeMotionXMLConfig obj = new QuadeNo.ModeMotionXMLConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.ModeMotionXMLConfig.New");
			}
		}
		catch(Exception e)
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
			QuadeNo.ModeMotionXMLConfig obj = (QuadeNo.ModeMotionXMLConfig)ToLua.CheckObject(L, 1, typeof(QuadeNo.ModeMotionXMLConfig));
			// luaL_checknumber raises a Lua error for a non-numeric key, and the int cast
			// truncates, so GetItem(cfg, 3.9) looks up key 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.ModeMotionInfo o = obj.GetItem(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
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
			// Unlike CheckObject, ToObject does no type check here. With a nil self, obj is null
			// and reading itemDic throws, so the catch reports the nil-index message instead of
			// the exception text.
			o = ToLua.ToObject(L, 1);
			QuadeNo.ModeMotionXMLConfig obj = (QuadeNo.ModeMotionXMLConfig)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.ModeMotionInfo> ret = obj.itemDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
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
			QuadeNo.ModeMotionXMLConfig obj = (QuadeNo.ModeMotionXMLConfig)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.ModeMotionInfo> arg0 = (System.Collections.Generic.Dictionary<int,QuadeNo.ModeMotionInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,QuadeNo.ModeMotionInfo>));
			obj.itemDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
