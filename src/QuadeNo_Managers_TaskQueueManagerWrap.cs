/*
 * Exposes the TaskQueueManager type to Lua through the ToLua binding layer. Register builds the
 * Lua-side class table, parented to Manager<TaskQueueManager>, holding the two queue methods, an
 * equality operator, string conversion and the LOG_ENABLE property. Each callback reads its
 * arguments from the Lua stack by position, with slot 1 holding the manager instance, calls into
 * the manager, pushes any result and returns how many values it pushed. Each callback catches
 * exceptions and reports them to Lua through toluaL_exception.
 */
using System;
using LuaInterface;
using QuadeNo.Managers;

public class QuadeNo_Managers_TaskQueueManagerWrap
{
	public QuadeNo_Managers_TaskQueueManagerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar below
		// attaches to this class.
		L.BeginClass(typeof(QuadeNo.Managers.TaskQueueManager), typeof(QuadeNo.Managers.Manager<QuadeNo.Managers.TaskQueueManager>));
		L.RegFunction("CreateQueue", new LuaCSFunction(CreateQueue));
		L.RegFunction("GetQueue", new LuaCSFunction(GetQueue));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("LOG_ENABLE", new LuaCSFunction(get_LOG_ENABLE), new LuaCSFunction(set_LOG_ENABLE));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateQueue(IntPtr L)
	{
		try
		{
			// Six slots: the manager itself, then the name, interval mode, an integer, a float and
			// the callback.
			ToLua.CheckArgsCount(L, 6);
			QuadeNo.Managers.TaskQueueManager obj = (QuadeNo.Managers.TaskQueueManager)ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.TaskQueueManager));
			System.String arg0 = ToLua.CheckString(L, 2);
			TaskQueueManager.TaskQueue.IntervalMode arg1 = (TaskQueueManager.TaskQueue.IntervalMode)ToLua.CheckObject(L, 3, typeof(TaskQueueManager.TaskQueue.IntervalMode));
			// The int cast truncates the Lua number toward zero, so 2.9 becomes 2.
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			TaskQueueManager.TaskQueue.TaskCallBack arg4 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 6);

			// A Lua function is wrapped into a delegate by DelegateFactory; any other value must
			// already be a TaskCallBack object, or CheckObject raises an error.
			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg4 = (TaskQueueManager.TaskQueue.TaskCallBack)ToLua.CheckObject(L, 6, typeof(TaskQueueManager.TaskQueue.TaskCallBack));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 6);
				arg4 = DelegateFactory.CreateDelegate(typeof(TaskQueueManager.TaskQueue.TaskCallBack), func) as TaskQueueManager.TaskQueue.TaskCallBack;
			}

			TaskQueueManager.TaskQueue o = obj.CreateQueue(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			// One value, the new queue, is left on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetQueue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.TaskQueueManager obj = (QuadeNo.Managers.TaskQueueManager)ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.TaskQueueManager));
			System.String arg0 = ToLua.CheckString(L, 2);
			// Whatever GetQueue returns, including null, is pushed to Lua.
			TaskQueueManager.TaskQueue o = obj.GetQueue(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so that type's == operator decides
			// equality.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOG_ENABLE(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TaskQueueManager obj = (TaskQueueManager)o;
			bool ret = obj.LOG_ENABLE;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When slot 1 converted to null, the error reads as indexing a nil value instead of
			// the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LOG_ENABLE on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOG_ENABLE(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TaskQueueManager obj = (TaskQueueManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.LOG_ENABLE = arg0;
			// Zero results, since a setter pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LOG_ENABLE on a nil value" : e.Message);
		}
	}
}
