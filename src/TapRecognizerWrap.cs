/// <summary>
/// Exposes TapRecognizer to Lua. Each private static method is a Lua C function: it reads arguments
/// from the Lua stack L, forwards to the recognizer, pushes any result and returns how many values
/// it pushed. Register binds these callbacks to Lua names under the class, with
/// DiscreteGestureRecognizer&lt;TapGesture&gt; as base. Every callback turns a caught exception
/// into a Lua error through toluaL_exception. Four numeric properties get getter and setter pairs,
/// while SupportFingerClustering gets a getter only.
/// </summary>
public class TapRecognizerWrap
{
	/// <summary>
	/// The attribute marks the static method as a callback native Lua code may invoke, which
	/// ahead-of-time compiled platforms need for such delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDefaultEventMessageName(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the recognizer as self; CheckObject also rejects values that
			// are not TapRecognizer instances.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TapRecognizer obj = (TapRecognizer)LuaInterface.ToLua.CheckObject(L, 1, typeof(TapRecognizer));
			System.String o = obj.GetDefaultEventMessageName();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// Converts the caught exception into a Lua error for the calling script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes this
			// cast throw, and the catch reports it; nil casts to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses Unity's overloaded == for UnityEngine.Object, which also treats a destroyed
			// object as equal to null.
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
	private static int get_RequiredTaps(System.IntPtr L)
	{
		// Declared outside the try so the catch can see whether self was nil (o still null) and
		// pick a clearer message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Int32 ret = obj.RequiredTaps;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Example: reading RequiredTaps on nil reports "attempt to index RequiredTaps on a nil
			// value" instead of the NullReferenceException text; a wrong-typed self keeps the
			// InvalidCastException message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RequiredTaps on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MoveTolerance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Single ret = obj.MoveTolerance;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MoveTolerance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MaxDuration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Single ret = obj.MaxDuration;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDuration on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MaxDelayBetweenTaps(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Single ret = obj.MaxDelayBetweenTaps;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDelayBetweenTaps on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SupportFingerClustering(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Boolean ret = obj.SupportFingerClustering;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SupportFingerClustering on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RequiredTaps(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			// luaL_checknumber raises a Lua error for a non-number; the cast to int truncates
			// toward zero, so 3.9 sets 3 and -1.5 sets -1.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RequiredTaps = arg0;
			// Returns 0 because a setter pushes nothing back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RequiredTaps on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MoveTolerance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MoveTolerance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MoveTolerance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MaxDuration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MaxDuration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDuration on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MaxDelayBetweenTaps(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TapRecognizer obj = (TapRecognizer)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MaxDelayBetweenTaps = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxDelayBetweenTaps on a nil value" : e.Message);
		}
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class and records its base type for inheritance; every registration
		// must come before EndClass.
		L.BeginClass(typeof(TapRecognizer), typeof(DiscreteGestureRecognizer<TapGesture>));
		L.RegFunction("GetDefaultEventMessageName", GetDefaultEventMessageName);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("RequiredTaps", get_RequiredTaps, set_RequiredTaps);
		L.RegVar("MoveTolerance", get_MoveTolerance, set_MoveTolerance);
		L.RegVar("MaxDuration", get_MaxDuration, set_MaxDuration);
		L.RegVar("MaxDelayBetweenTaps", get_MaxDelayBetweenTaps, set_MaxDelayBetweenTaps);
		// A null setter registers no assignment path, so SupportFingerClustering is read-only from
		// Lua.
		L.RegVar("SupportFingerClustering", get_SupportFingerClustering, null);
		L.EndClass();
	}
}
