/// <summary>
/// Exposes Trigger, derived from FXBehaviour, to Lua. OnTriggerEnter and OnTriggerExit can be
/// called from Lua with self and a Collider, and the mode and triggerCount fields are readable and
/// writable. mode crosses the boundary as a Trigger.TriggerMode value, whose named members
/// Trigger_TriggerModeWrap binds. Each callback reports a caught exception as a Lua error, with a
/// nil-specific message for field access.
/// </summary>
public class TriggerWrap
{
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerEnter(System.IntPtr L)
	{
		try
		{
			// Two arguments: self, checked as a Trigger, and the collider.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Trigger obj = (Trigger)LuaInterface.ToLua.CheckObject(L, 1, typeof(Trigger));
			// CheckUnityObject validates the second argument as a UnityEngine.Collider before the
			// call is forwarded.
			UnityEngine.Collider arg0 = (UnityEngine.Collider)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Collider));
			obj.OnTriggerEnter(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerExit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Trigger obj = (Trigger)LuaInterface.ToLua.CheckObject(L, 1, typeof(Trigger));
			UnityEngine.Collider arg0 = (UnityEngine.Collider)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Collider));
			obj.OnTriggerExit(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Trigger obj = (Trigger)o;
			Trigger.TriggerMode ret = obj.mode;
			// The enum is pushed through ToLua's generic Push, not as a plain integer.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_triggerCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Trigger obj = (Trigger)o;
			System.Int32 ret = obj.triggerCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index triggerCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Trigger obj = (Trigger)o;
			// CheckObject checks the second argument against Trigger.TriggerMode; IntToEnum in the
			// enum wrapper turns an integer into such a value.
			Trigger.TriggerMode arg0 = (Trigger.TriggerMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(Trigger.TriggerMode));
			obj.mode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_triggerCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Trigger obj = (Trigger)o;
			// Truncates toward zero, so 2.5 stores 2; no range check is made, so negatives are
			// stored as given.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.triggerCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index triggerCount on a nil value" : e.Message);
		}
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// FXBehaviour is registered as the base, so members inherited from it are reached through
		// that class.
		L.BeginClass(typeof(Trigger), typeof(FXBehaviour));
		L.RegFunction("OnTriggerEnter", OnTriggerEnter);
		L.RegFunction("OnTriggerExit", OnTriggerExit);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("mode", get_mode, set_mode);
		L.RegVar("triggerCount", get_triggerCount, set_triggerCount);
		L.EndClass();
	}
}
