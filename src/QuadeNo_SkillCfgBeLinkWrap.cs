/*
 * Makes QuadeNo.SkillCfgBeLink usable from Lua through ToLua. Lua scripts can construct one, fetch
 * a SkillCfgInfo entry by integer key, and read or replace the itemDic dictionary. Register opens
 * the class, binds one static callback per member, and then closes it. Each callback reads its
 * arguments off the Lua stack, calls the C# object, pushes any result and returns the count of
 * values it pushed. Every callback catches exceptions and hands them to toluaL_exception instead
 * of letting them escape into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QuadeNo.SkillCfgBeLink to Lua as a class whose members resolve through
/// BaseReadXML&lt;SkillCfgBeLink&gt; as the parent.
/// </summary>
public class QuadeNo_SkillCfgBeLinkWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call made before EndClass attaches to the class opened
		// here.
		L.BeginClass(typeof(QuadeNo.SkillCfgBeLink), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBeLink>));
		L.RegFunction("GetItem", new LuaCSFunction(GetItem));
		L.RegFunction("New", new LuaCSFunction(_CreateQuadeNo_SkillCfgBeLink));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemDic", new LuaCSFunction(get_itemDic), new LuaCSFunction(set_itemDic));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBeLink(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments: New() builds an instance, while New(x) reaches the ctor
			// error.
			if (count == 0)
			{
				QuadeNo.SkillCfgBeLink obj = new QuadeNo.SkillCfgBeLink();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBeLink.New");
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
			QuadeNo.SkillCfgBeLink obj = (QuadeNo.SkillCfgBeLink)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBeLink));
			// The cast truncates the Lua number toward zero, so GetItem(self, 3.9) looks up key 3.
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
			QuadeNo.SkillCfgBeLink obj = (QuadeNo.SkillCfgBeLink)o;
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
			QuadeNo.SkillCfgBeLink obj = (QuadeNo.SkillCfgBeLink)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> arg0 = (System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo>));
			obj.itemDic = arg0;
			// The setter returns zero results because it leaves nothing on the stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
