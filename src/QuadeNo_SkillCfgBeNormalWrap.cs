/*
 * Binds QuadeNo.SkillCfgBeNormal into a ToLua state so Lua code can create instances, ask GetItem
 * for the SkillCfgInfo stored under an integer key, and get or set itemDic as a property. Register
 * calls BeginClass before the registrations and EndClass after them. Every callback follows one
 * pattern: read the receiver and arguments from the stack, call into C#, push at most one result,
 * and return how many were pushed. Any caught exception is turned into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for QuadeNo.SkillCfgBeNormal, with BaseReadXML&lt;SkillCfgBeNormal&gt; as the parent
/// class in Lua.
/// </summary>
public class QuadeNo_SkillCfgBeNormalWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.SkillCfgBeNormal), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgBeNormal>));
		L.RegFunction("GetItem", new LuaCSFunction(GetItem));
		L.RegFunction("New", new LuaCSFunction(_CreateQuadeNo_SkillCfgBeNormal));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemDic", new LuaCSFunction(get_itemDic), new LuaCSFunction(set_itemDic));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback that native Lua code can invoke in ahead-of-time compiled
	/// builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_SkillCfgBeNormal(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				QuadeNo.SkillCfgBeNormal obj = new QuadeNo.SkillCfgBeNormal();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgBeNormal.New");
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
			// Exactly two stack values are required: the instance, as passed by obj:GetItem(k),
			// and the key.
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.SkillCfgBeNormal obj = (QuadeNo.SkillCfgBeNormal)ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgBeNormal));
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
			QuadeNo.SkillCfgBeNormal obj = (QuadeNo.SkillCfgBeNormal)o;
			System.Collections.Generic.Dictionary<int,QuadeNo.SkillCfgInfo> ret = obj.itemDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// When the receiver was nil, o is still null here, so the exception's own text is
			// replaced by a nil-index message.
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
			QuadeNo.SkillCfgBeNormal obj = (QuadeNo.SkillCfgBeNormal)o;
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
