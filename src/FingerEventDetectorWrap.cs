/*
 * Exposes the FingerEventDetector component to Lua scripts through the ToLua binding layer.
 * Register installs a class table, and each private static callback runs when Lua calls a method,
 * compares two objects or reads or assigns a property. Each callback takes its arguments from the
 * Lua stack by position, calls the matching member on the component and pushes any result. The int
 * it returns is the number of values pushed. Any exception is caught and turned into a Lua error.
 */
using System;
using LuaInterface;

public class FingerEventDetectorWrap
{
	public FingerEventDetectorWrap()
	{
	}

	/// <summary>
	/// Must run against the LuaState before Lua code touches FingerEventDetector. Every
	/// registration sits between BeginClass and EndClass, so all of them attach to this class
	/// table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base type, so the inherited members are reachable through
		// it. The Lua name argument is null here, whereas the generic wrapper passes an explicit
		// name.
		L.BeginClass(typeof(FingerEventDetector), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetEventType", new LuaCSFunction(FingerEventDetectorWrap.GetEventType));
		L.RegFunction("PickObject", new LuaCSFunction(FingerEventDetectorWrap.PickObject));
		// __eq and __tostring are Lua metamethods, so they run for the == operator and tostring()
		// in Lua rather than being called by name.
		L.RegFunction("__eq", new LuaCSFunction(FingerEventDetectorWrap.op_Equality));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each property registers a getter and a setter. Both receive the component at stack index
		// 1, and the setter also receives the new value at index 2.
		L.RegVar("FingerIndexFilter", new LuaCSFunction(FingerEventDetectorWrap.get_FingerIndexFilter), new LuaCSFunction(FingerEventDetectorWrap.set_FingerIndexFilter));
		L.RegVar("Raycaster", new LuaCSFunction(FingerEventDetectorWrap.get_Raycaster), new LuaCSFunction(FingerEventDetectorWrap.set_Raycaster));
		L.RegVar("UseSendMessage", new LuaCSFunction(FingerEventDetectorWrap.get_UseSendMessage), new LuaCSFunction(FingerEventDetectorWrap.set_UseSendMessage));
		L.RegVar("SendMessageToSelection", new LuaCSFunction(FingerEventDetectorWrap.get_SendMessageToSelection), new LuaCSFunction(FingerEventDetectorWrap.set_SendMessageToSelection));
		L.RegVar("MessageTarget", new LuaCSFunction(FingerEventDetectorWrap.get_MessageTarget), new LuaCSFunction(FingerEventDetectorWrap.set_MessageTarget));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEventType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject enforces that argument 1 is a FingerEventDetector before the call.
			FingerEventDetector fingerEventDetector = (FingerEventDetector)ToLua.CheckObject(L, 1, typeof(FingerEventDetector));
			Type eventType = fingerEventDetector.GetEventType();
			ToLua.Push(L, eventType);
			result = 1;
		}
		catch (Exception e)
		{
			// Catching here keeps a managed exception from unwinding through the native Lua
			// caller. The result of toluaL_exception becomes the callback's return value.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PickObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)ToLua.CheckObject(L, 1, typeof(FingerEventDetector));
			// Argument 2 is read as a Vector2 screen position. The GameObject picked at that point
			// is pushed back as the single result.
			UnityEngine.Vector2 screenPosition = ToLua.ToVector2(L, 2);
			UnityEngine.GameObject o = fingerEventDetector.PickObject(screenPosition);
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object overloads ==, so a destroyed object compares equal to null. The
			// arguments are read with ToObject without a type check, so any two Unity objects can
			// be compared.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FingerIndexFilter(IntPtr L)
	{
		// Declared outside the try so the catch block can tell whether a receiver was found.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			int fingerIndexFilter = fingerEventDetector.FingerIndexFilter;
			LuaDLL.lua_pushinteger(L, fingerIndexFilter);
			result = 1;
		}
		catch (Exception e)
		{
			// A null receiver gets a Lua-style "attempt to index … on a nil value" message. A
			// receiver that is present but of the wrong type, or a failing property, reports the
			// exception's own message, since obj is then non-null.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index FingerIndexFilter on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Raycaster(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			ScreenRaycaster raycaster = fingerEventDetector.Raycaster;
			ToLua.Push(L, raycaster);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Raycaster on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UseSendMessage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			bool useSendMessage = fingerEventDetector.UseSendMessage;
			LuaDLL.lua_pushboolean(L, useSendMessage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index UseSendMessage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SendMessageToSelection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			bool sendMessageToSelection = fingerEventDetector.SendMessageToSelection;
			LuaDLL.lua_pushboolean(L, sendMessageToSelection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index SendMessageToSelection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MessageTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			UnityEngine.GameObject messageTarget = fingerEventDetector.MessageTarget;
			ToLua.Push(L, messageTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index MessageTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FingerIndexFilter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			// The Lua number is truncated toward zero by the int cast. For example, 2.7 becomes 2
			// and -1.5 becomes -1.
			int fingerIndexFilter = (int)LuaDLL.luaL_checknumber(L, 2);
			fingerEventDetector.FingerIndexFilter = fingerIndexFilter;
			// Zero because an assignment leaves no values for Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index FingerIndexFilter on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Raycaster(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			// CheckUnityObject makes sure the value at index 2 is a ScreenRaycaster before it is
			// assigned.
			ScreenRaycaster raycaster = (ScreenRaycaster)ToLua.CheckUnityObject(L, 2, typeof(ScreenRaycaster));
			fingerEventDetector.Raycaster = raycaster;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Raycaster on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UseSendMessage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			// luaL_checkboolean reads index 2 as a strict boolean for the flag.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			fingerEventDetector.UseSendMessage = flag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index UseSendMessage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SendMessageToSelection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			fingerEventDetector.SendMessageToSelection = flag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index SendMessageToSelection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MessageTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerEventDetector fingerEventDetector = (FingerEventDetector)obj;
			// The new target must pass the GameObject check at index 2 before the component is
			// changed.
			UnityEngine.GameObject messageTarget = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			fingerEventDetector.MessageTarget = messageTarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index MessageTarget on a nil value");
		}
		return result;
	}
}
