/*
 * Exposes ActionTrigger to Lua through the ToLua binding layer. Register declares the class with
 * Trigger as its base and binds equality, string conversion and an "action" property to the static
 * callbacks below. Each callback reads its arguments from the Lua stack by index and returns how
 * many values it pushed. Any exception is turned into a Lua error by toluaL_exception.
 */
using System;
using UnityEngine;

public class ActionTriggerWrap
{
	public ActionTriggerWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Entries registered between BeginClass and EndClass belong to ActionTrigger, and the base
		// type lets Lua scripts reach Trigger's bindings too.
		L.BeginClass(typeof(ActionTrigger), typeof(Trigger), null);
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ActionTriggerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("action", new LuaInterface.LuaCSFunction(ActionTriggerWrap.get_action), new LuaInterface.LuaCSFunction(ActionTriggerWrap.set_action));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Comparing as UnityEngine.Object uses Unity's overloaded ==, so a destroyed object
			// compares equal to nil.
			bool flag = obj == x;
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_action(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ActionTrigger actionTrigger = (ActionTrigger)obj;
			UnityEngine.Events.UnityAction<Trigger.TriggerMode> action = actionTrigger.action;
			LuaInterface.ToLua.Push(L, (Delegate)action);
			result = 1;
		}
		catch (Exception e)
		{
			// A null obj means argument 1 was nil or missing, so that case gets a clearer message
			// than the raw exception text.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index action on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_action(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ActionTrigger actionTrigger = (ActionTrigger)obj;
			UnityEngine.Events.UnityAction<Trigger.TriggerMode> action;
			// Accepts either a Lua function, wrapped by DelegateFactory, or an existing delegate
			// that CheckObject verifies against the exact UnityAction type.
			if (LuaInterface.LuaDLL.lua_type(L, 2) != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				action = (UnityEngine.Events.UnityAction<Trigger.TriggerMode>)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<Trigger.TriggerMode>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				action = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<Trigger.TriggerMode>), func) as UnityEngine.Events.UnityAction<Trigger.TriggerMode>);
			}
			// Plain assignment replaces any previous action rather than adding to it.
			actionTrigger.action = action;
			// A setter pushes nothing, so it returns 0 results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index action on a nil value" : e.Message);
		}
		return result;
	}
}
