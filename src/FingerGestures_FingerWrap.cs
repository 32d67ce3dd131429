/// <summary>
/// Makes FingerGestures.Finger usable from Lua through the tolua binding layer. Register opens a
/// class table with object as its base and binds three things: a constructor, ToString with a
/// __tostring metamethod, and a set of read-only properties. Each property getter reads the Finger
/// from stack slot 1, reads one member, pushes it and returns 1, which is the number of results Lua
/// receives. Every callback catches managed exceptions and hands them to toluaL_exception, so a
/// failure becomes a Lua error instead of escaping the native callback. All registrations must sit
/// between BeginClass and EndClass.
/// </summary>
public class FingerGestures_FingerWrap {
	public FingerGestures_FingerWrap()
	{}

	/// <summary>
	/// Every RegVar passes null as the setter, so Lua scripts can read these properties but cannot
	/// assign them. Adding a property means writing a getter below and a RegVar line here. The
	/// Lua-visible name is the string argument, not the C# getter name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// The base type is object, so the Finger table is attached under the root object type
		// rather than under another wrapped class.
		L.BeginClass(typeof(FingerGestures.Finger), typeof(object));
		L.RegFunction("ToString", (LuaInterface.LuaCSFunction)ToString);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateFingerGestures_Finger);
		// tostring(finger) and print in Lua go through ToLua.op_ToString, while an explicit
		// finger:ToString() call goes through the local ToString callback.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("Index", (LuaInterface.LuaCSFunction)get_Index, null);
		L.RegVar("IsDown", (LuaInterface.LuaCSFunction)get_IsDown, null);
		L.RegVar("Phase", (LuaInterface.LuaCSFunction)get_Phase, null);
		L.RegVar("PreviousPhase", (LuaInterface.LuaCSFunction)get_PreviousPhase, null);
		L.RegVar("WasDown", (LuaInterface.LuaCSFunction)get_WasDown, null);
		L.RegVar("IsMoving", (LuaInterface.LuaCSFunction)get_IsMoving, null);
		L.RegVar("WasMoving", (LuaInterface.LuaCSFunction)get_WasMoving, null);
		L.RegVar("IsStationary", (LuaInterface.LuaCSFunction)get_IsStationary, null);
		L.RegVar("WasStationary", (LuaInterface.LuaCSFunction)get_WasStationary, null);
		L.RegVar("Moved", (LuaInterface.LuaCSFunction)get_Moved, null);
		// The Lua key is spelled "StarTime" to match the C# member, so scripts must use exactly
		// that name.
		L.RegVar("StarTime", (LuaInterface.LuaCSFunction)get_StarTime, null);
		L.RegVar("StartPosition", (LuaInterface.LuaCSFunction)get_StartPosition, null);
		L.RegVar("Position", (LuaInterface.LuaCSFunction)get_Position, null);
		L.RegVar("PreviousPosition", (LuaInterface.LuaCSFunction)get_PreviousPosition, null);
		L.RegVar("DeltaPosition", (LuaInterface.LuaCSFunction)get_DeltaPosition, null);
		L.RegVar("DistanceFromStart", (LuaInterface.LuaCSFunction)get_DistanceFromStart, null);
		L.RegVar("IsFiltered", (LuaInterface.LuaCSFunction)get_IsFiltered, null);
		L.RegVar("TimeStationary", (LuaInterface.LuaCSFunction)get_TimeStationary, null);
		// The two collection properties are the only getters that push a reference type with
		// PushObject rather than a typed Push or a primitive push.
		L.RegVar("GestureRecognizers", (LuaInterface.LuaCSFunction)get_GestureRecognizers, null);
		L.RegVar("ExtendedProperties", (LuaInterface.LuaCSFunction)get_ExtendedProperties, null);
		// EndClass closes the table opened by BeginClass; any registration placed after it would
		// not belong to Finger.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFingerGestures_Finger(System.IntPtr L) {
		try {
			// lua_gettop gives the number of values on the stack, which for a called function is
			// its argument count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// luaL_checknumber raises a Lua error if slot 1 is not a number. The cast to int
				// truncates toward zero, so Finger.New(2.9) builds a Finger with index 2.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				FingerGestures.Finger obj = new FingerGestures.Finger(arg0);
				// The new Finger goes to Lua through PushObject, and the single result is reported
				// by returning 1.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FingerGestures.Finger.New");
		}
		catch(System.Exception e) {
			// Exceptions from the Finger constructor itself are turned into a Lua error here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)LuaInterface.ToLua.CheckObject(L, 1, typeof(FingerGestures.Finger));
			System.String o = obj.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Index(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Int32 ret = obj.Index;
			// Index is an Int32, so it goes out as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// The nil message embeds the property name as a literal, so renaming a property means
			// editing this string too.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Index on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsDown(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Boolean ret = obj.IsDown;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsDown on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Phase(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			FingerGestures.FingerPhase ret = obj.Phase;
			// Phase is a FingerPhase enum and is pushed with the ToLua.Push overload for it, the
			// same way the SwipeDirection wrapper pushes its enum constants.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Phase on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PreviousPhase(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			FingerGestures.FingerPhase ret = obj.PreviousPhase;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PreviousPhase on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WasDown(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Boolean ret = obj.WasDown;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WasDown on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsMoving(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Boolean ret = obj.IsMoving;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsMoving on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WasMoving(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Boolean ret = obj.WasMoving;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WasMoving on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsStationary(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Boolean ret = obj.IsStationary;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsStationary on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WasStationary(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Boolean ret = obj.WasStationary;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WasStationary on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Moved(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Boolean ret = obj.Moved;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Moved on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StarTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Single ret = obj.StarTime;
			// Single values such as StarTime are widened to a Lua number by lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StarTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StartPosition(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			UnityEngine.Vector2 ret = obj.StartPosition;
			// Vector2 results are pushed with the ToLua.Push overload for Vector2, not with
			// PushObject.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StartPosition on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Position(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			UnityEngine.Vector2 ret = obj.Position;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Position on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PreviousPosition(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			UnityEngine.Vector2 ret = obj.PreviousPosition;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PreviousPosition on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DeltaPosition(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			// DeltaPosition is read from the Finger as its own Vector2 property and is not
			// computed here from Position and PreviousPosition.
			UnityEngine.Vector2 ret = obj.DeltaPosition;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DeltaPosition on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DistanceFromStart(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			// DistanceFromStart is read as a Single from the Finger, not derived in the wrapper
			// from StartPosition and Position.
			System.Single ret = obj.DistanceFromStart;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DistanceFromStart on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsFiltered(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			// IsFiltered is a plain boolean read with no extra handling.
			System.Boolean ret = obj.IsFiltered;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsFiltered on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TimeStationary(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			// TimeStationary is a Single and uses the same numeric push as StarTime.
			System.Single ret = obj.TimeStationary;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TimeStationary on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GestureRecognizers(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Collections.Generic.List<GestureRecognizer> ret = obj.GestureRecognizers;
			// The List<GestureRecognizer> goes to Lua as an object through PushObject, not as a
			// Lua table built element by element. A null list is passed straight to PushObject.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GestureRecognizers on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ExtendedProperties(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			FingerGestures.Finger obj = (FingerGestures.Finger)o;
			System.Collections.Generic.Dictionary<string, object> ret = obj.ExtendedProperties;
			// The Dictionary<string, object> is pushed the same way as GestureRecognizers, as a
			// single object handed to PushObject.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExtendedProperties on a nil value" : e.Message);
		}
	}
}
