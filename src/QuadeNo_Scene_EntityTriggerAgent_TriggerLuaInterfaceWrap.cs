/*
 * Exposes the nested TriggerLuaInterface class to Lua: New creates an instance, and its
 * OnTriggerEnter and OnTriggerExit members, both UnityAction<Collider>, can be read and written.
 * Getters push the stored delegate back to Lua. Setters accept either a Lua function, wrapped into
 * a UnityAction through DelegateFactory, or an existing delegate object, and store it in place of
 * the previous one. Errors, including indexing through a nil instance, are raised as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class QuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterfaceWrap
{
	public static void Register(LuaState L)
	{
		// The base is plain object, so this Lua class has no Unity base binding.
		L.BeginClass(typeof(QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterfaceWrap._CreateQuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterface));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("OnTriggerEnter", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterfaceWrap.get_OnTriggerEnter), new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterfaceWrap.set_OnTriggerEnter));
		L.RegVar("OnTriggerExit", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterfaceWrap.get_OnTriggerExit), new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterfaceWrap.set_OnTriggerExit));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateQuadeNo_Scene_EntityTriggerAgent_TriggerLuaInterface(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form is bound; New(x) for any x raises the ctor error.
			if (num == 0)
			{
				QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface o = new QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnTriggerEnter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil self reaches the cast as null and the member read throws, which the catch
			// reports as the nil-index message.
			obj = ToLua.ToObject(L, 1);
			QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface triggerLuaInterface = (QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface)obj;
			UnityEngine.Events.UnityAction<Collider> onTriggerEnter = triggerLuaInterface.OnTriggerEnter;
			// The delegate itself goes back to Lua, not a copy of the Lua function it may wrap.
			ToLua.Push(L, onTriggerEnter);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index OnTriggerEnter on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnTriggerExit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface triggerLuaInterface = (QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface)obj;
			UnityEngine.Events.UnityAction<Collider> onTriggerExit = triggerLuaInterface.OnTriggerExit;
			ToLua.Push(L, onTriggerExit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index OnTriggerExit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnTriggerEnter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface triggerLuaInterface = (QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface)obj;
			UnityEngine.Events.UnityAction<Collider> onTriggerEnter;
			// The Lua type of argument 2 picks the path: a function is wrapped in a new delegate,
			// and anything else must already be a UnityAction<Collider> or CheckObject throws.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				onTriggerEnter = (UnityEngine.Events.UnityAction<Collider>)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<Collider>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onTriggerEnter = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<Collider>), func) as UnityEngine.Events.UnityAction<Collider>);
			}
			// Assignment replaces the previous handler rather than adding to it, unlike the
			// agent's GetTriggerEnter event.
			triggerLuaInterface.OnTriggerEnter = onTriggerEnter;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index OnTriggerEnter on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnTriggerExit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface triggerLuaInterface = (QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface)obj;
			UnityEngine.Events.UnityAction<Collider> onTriggerExit;
			// Same two paths as set_OnTriggerEnter, writing OnTriggerExit instead.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				onTriggerExit = (UnityEngine.Events.UnityAction<Collider>)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<Collider>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onTriggerExit = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<Collider>), func) as UnityEngine.Events.UnityAction<Collider>);
			}
			triggerLuaInterface.OnTriggerExit = onTriggerExit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index OnTriggerExit on a nil value");
		}
		return result;
	}
}
