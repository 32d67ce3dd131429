/*
 * Exposes the static helpers of EntityUtil to Lua, with System.Object as the registered base,
 * along with a zero-argument New and __tostring. AddToSceneNode takes exactly one GameObject, and
 * RemoveFightEntitys takes none. Both forward to the C# static methods and push nothing back.
 * Wrong argument counts or types, like any thrown exception, surface as Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using QuadeNo;

public class QuadeNo_EntityUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.EntityUtil), typeof(System.Object), null);
		L.RegFunction("AddToSceneNode", AddToSceneNode);
		L.RegFunction("RemoveFightEntitys", RemoveFightEntitys);
		L.RegFunction("New", _CreateQuadeNo_EntityUtil);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();

	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQuadeNo_EntityUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				QuadeNo.EntityUtil obj = new QuadeNo.EntityUtil();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.EntityUtil.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
		
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToSceneNode(IntPtr L)
	{
		try
		{
		
			ToLua.CheckArgsCount(L, 1);
			// CheckUnityObject rejects values that are not a UnityEngine.GameObject before the
			// call is forwarded.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
			QuadeNo.EntityUtil.AddToSceneNode(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFightEntitys(IntPtr L)
	{
		try
		{
		
			// Calling it with any argument raises an error, even though the argument would go
			// unused.
			ToLua.CheckArgsCount(L, 0);
			QuadeNo.EntityUtil.RemoveFightEntitys();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
