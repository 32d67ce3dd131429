/*
 * Binds SwipeRecognizer for Lua: two instance methods, Unity-style equality, and four float limits
 * with both getters and setters. The methods check argument count and types strictly with
 * CheckObject. The property accessors fetch slot 1 with ToObject and rely on the catch to report a
 * nil or mistyped receiver. Every callback returns the number of values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class SwipeRecognizerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SwipeRecognizer), typeof(DiscreteGestureRecognizer<SwipeGesture>));
		L.RegFunction("GetDefaultEventMessageName", new LuaCSFunction(SwipeRecognizerWrap.GetDefaultEventMessageName));
		L.RegFunction("IsValidDirection", new LuaCSFunction(SwipeRecognizerWrap.IsValidDirection));
		L.RegFunction("__eq", new LuaCSFunction(SwipeRecognizerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Unlike the read-only gesture properties, each of these four registers a setter, so
		// scripts can retune the recognizer's limits at runtime.
		L.RegVar("MinDistance", new LuaCSFunction(SwipeRecognizerWrap.get_MinDistance), new LuaCSFunction(SwipeRecognizerWrap.set_MinDistance));
		L.RegVar("MaxDistance", new LuaCSFunction(SwipeRecognizerWrap.get_MaxDistance), new LuaCSFunction(SwipeRecognizerWrap.set_MaxDistance));
		L.RegVar("MinVelocity", new LuaCSFunction(SwipeRecognizerWrap.get_MinVelocity), new LuaCSFunction(SwipeRecognizerWrap.set_MinVelocity));
		L.RegVar("MaxDeviation", new LuaCSFunction(SwipeRecognizerWrap.get_MaxDeviation), new LuaCSFunction(SwipeRecognizerWrap.set_MaxDeviation));
		L.EndClass();
	}

	#region Registered Function
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDefaultEventMessageName(IntPtr L)
	{
		try
		{
			// Only the recognizer itself is expected, so passing extra arguments is an error
			// rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			SwipeRecognizer swipeRecognizer = (SwipeRecognizer)ToLua.CheckObject(L, 1, typeof(SwipeRecognizer));
			string o = swipeRecognizer.GetDefaultEventMessageName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsValidDirection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SwipeRecognizer swipeRecognizer = (SwipeRecognizer)ToLua.CheckObject(L, 1, typeof(SwipeRecognizer));
			// The second argument must be something CheckObject accepts as a SwipeDirection;
			// anything else raises a Lua error before IsValidDirection runs.
			FingerGestures.SwipeDirection dir = (FingerGestures.SwipeDirection)ToLua.CheckObject(L, 2, typeof(FingerGestures.SwipeDirection));
			bool o = swipeRecognizer.IsValidDirection(dir);
			// The result goes back as a Lua boolean, and the return value of 1 tells Lua one
			// result was pushed.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Same Unity comparison as in the sound wrapper: a destroyed recognizer compares equal
			// to nil.
			bool o = o1 == o2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MinDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			float ret = obj.MinDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Reading MinDistance from nil gives "attempt to index MinDistance on a nil value".
			// Other failures pass through the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MinDistance on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			float ret = obj.MaxDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDistance on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MinVelocity(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			float ret = obj.MinVelocity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MinVelocity on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxDeviation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			float ret = obj.MaxDeviation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDeviation on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MinDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			// luaL_checknumber rejects a non-numeric second argument with a Lua error. The double
			// is then narrowed to float before it is assigned.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MinDistance = arg0;
			// Setters push nothing, so the return is zero.
			return 0;
		}
		catch(Exception e)
		{
			// The setter reuses the getter's nil-receiver message, so a failed write on nil reads
			// the same as a failed read.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MinDistance on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDistance on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MinVelocity(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MinVelocity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MinVelocity on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxDeviation(IntPtr L)
	{
		object o = null;
		try
		{
			// As in the other accessors, slot 1 is read with ToObject rather than CheckObject. A
			// type mismatch shows up only when the cast inside the try fails.
			o = ToLua.ToObject(L, 1);
			SwipeRecognizer obj = (SwipeRecognizer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxDeviation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDeviation on a nil value" : e.Message);
		}
	}

	#endregion
}
