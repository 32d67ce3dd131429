/*
 * Binds the closed generic FingerEventDetector<FingerDownEvent> to Lua under a plain name, with
 * FingerEventDetector as its base type. Only GetEventType and the == and tostring metamethods are
 * registered here, and the properties are left to the base class wrapper. The callbacks follow the
 * same stack and error convention as the base wrapper.
 */
using System;
using LuaInterface;

public class FingerEventDetector_FingerDownEventWrap
{
	public FingerEventDetector_FingerDownEventWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// A generic type's name is not a plain identifier, so an explicit Lua name is supplied.
		// Naming FingerEventDetector as the base links this class to that wrapper's registered
		// members.
		L.BeginClass(typeof(FingerEventDetector<FingerDownEvent>), typeof(FingerEventDetector), "FingerEventDetector_FingerDownEvent");
		L.RegFunction("GetEventType", new LuaCSFunction(FingerEventDetector_FingerDownEventWrap.GetEventType));
		L.RegFunction("__eq", new LuaCSFunction(FingerEventDetector_FingerDownEventWrap.op_Equality));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEventType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FingerEventDetector<FingerDownEvent> fingerEventDetector = (FingerEventDetector<FingerDownEvent>)ToLua.CheckObject(L, 1, typeof(FingerEventDetector<FingerDownEvent>));
			// The call goes through the generic type, so it yields whatever event type that
			// subclass reports.
			Type eventType = fingerEventDetector.GetEventType();
			ToLua.Push(L, eventType);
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
			// Unity's overloaded == treats a destroyed object as equal to null.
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
}
