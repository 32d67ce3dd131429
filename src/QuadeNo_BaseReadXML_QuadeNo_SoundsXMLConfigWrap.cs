/*
 * Exposes the SoundsXMLConfig reader to Lua. Once Register has run on a LuaState, scripts call New
 * or read Instance, and each static callback returns the number of values it left on the Lua
 * stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BaseReadXML&lt;SoundsXMLConfig&gt; to Lua as BaseReadXML_QuadeNo_SoundsXMLConfig, with a
/// New constructor, tostring and a read-only Instance.
/// </summary>
public class QuadeNo_BaseReadXML_QuadeNo_SoundsXMLConfigWrap
{
	public QuadeNo_BaseReadXML_QuadeNo_SoundsXMLConfigWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.BaseReadXML<QuadeNo.SoundsXMLConfig>), typeof(object), "BaseReadXML_QuadeNo_SoundsXMLConfig");
		L.RegFunction("New", _CreateQuadeNo_BaseReadXML_QuadeNo_SoundsXMLConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateQuadeNo_BaseReadXML_QuadeNo_SoundsXMLConfig(IntPtr L)
	{
		try
		{
			QuadeNo.BaseReadXML<QuadeNo.SoundsXMLConfig> obj;
			// num is the number of arguments on the Lua stack at entry, and zero selects the
			// parameterless constructor.
			int num = LuaDLL.lua_gettop(L);

			if (num == 0)
			{
				obj = new QuadeNo.BaseReadXML<QuadeNo.SoundsXMLConfig>();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.BaseReadXML<QuadeNo.SoundsXMLConfig>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// Static members belong to each closed generic type, so this Instance is separate from
			// the ones the other BaseReadXML wrappers push.
			ToLua.PushObject(L, QuadeNo.BaseReadXML<QuadeNo.SoundsXMLConfig>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
