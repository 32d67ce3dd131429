/*
 * Exposes the FingerGestures component to Lua through the ToLua binding layer. Register builds a
 * Lua class table that maps Lua names to the static callbacks below. Each callback reads its
 * arguments from the Lua stack by position, calls the matching FingerGestures member, pushes any
 * result and returns how many values it pushed. Every callback catches C# exceptions and hands
 * them to LuaDLL.toluaL_exception, whose return value becomes the callback's result. Events appear
 * as properties: the getter pushes an EventObject that names the event, and the setter reads that
 * object's op and func to add or remove a delegate that wraps a Lua function.
 */
using System;
using LuaInterface;

public class FingerGesturesWrap
{
	/// <summary>
	/// Registers every Lua-visible name for FingerGestures on the given state. All RegFunction and
	/// RegVar calls must sit between BeginClass and EndClass, which open and close the class table,
	/// so new bindings have to be added inside that pair. MonoBehaviour is passed as the base type
	/// of the class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FingerGestures), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsTouchScreenPlatform", new LuaCSFunction(IsTouchScreenPlatform));
		L.RegFunction("InstallInputProvider", new LuaCSFunction(InstallInputProvider));
		L.RegFunction("GetFinger", new LuaCSFunction(GetFinger));
		// The Lua name "Register" is bound to _Register because this wrapper's own
		// Register(LuaState) already uses that C# name.
		L.RegFunction("Register", new LuaCSFunction(_Register));
		L.RegFunction("Unregister", new LuaCSFunction(Unregister));
		L.RegFunction("GetSwipeDirection", new LuaCSFunction(GetSwipeDirection));
		L.RegFunction("UsingUnityRemote", new LuaCSFunction(UsingUnityRemote));
		L.RegFunction("AllFingersMoving", new LuaCSFunction(AllFingersMoving));
		L.RegFunction("FingersMovedInOppositeDirections", new LuaCSFunction(FingersMovedInOppositeDirections));
		L.RegFunction("SignedAngle", new LuaCSFunction(SignedAngle));
		L.RegFunction("NormalizeAngle360", new LuaCSFunction(NormalizeAngle360));
		L.RegFunction("Convert", new LuaCSFunction(Convert));
		// Lua equality on these objects goes through op_Equality, which compares the two values as
		// UnityEngine.Object and so uses Unity's overloaded == rather than reference identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes the name read-only from Lua. TouchScreenPlatforms,
		// DefaultClusterManager, Instance, InputProvider, MaxFingers, Touches and
		// RegisteredGestureRecognizers are all registered this way.
		L.RegVar("TouchScreenPlatforms", new LuaCSFunction(get_TouchScreenPlatforms), null);
		L.RegVar("makePersistent", new LuaCSFunction(get_makePersistent), new LuaCSFunction(set_makePersistent));
		L.RegVar("detectUnityRemote", new LuaCSFunction(get_detectUnityRemote), new LuaCSFunction(set_detectUnityRemote));
		L.RegVar("mouseInputProviderPrefab", new LuaCSFunction(get_mouseInputProviderPrefab), new LuaCSFunction(set_mouseInputProviderPrefab));
		L.RegVar("touchInputProviderPrefab", new LuaCSFunction(get_touchInputProviderPrefab), new LuaCSFunction(set_touchInputProviderPrefab));
		L.RegVar("DefaultClusterManager", new LuaCSFunction(get_DefaultClusterManager), null);
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.RegVar("InputProvider", new LuaCSFunction(get_InputProvider), null);
		L.RegVar("MaxFingers", new LuaCSFunction(get_MaxFingers), null);
		L.RegVar("Touches", new LuaCSFunction(get_Touches), null);
		L.RegVar("RegisteredGestureRecognizers", new LuaCSFunction(get_RegisteredGestureRecognizers), null);
		L.RegVar("GlobalTouchFilter", new LuaCSFunction(get_GlobalTouchFilter), new LuaCSFunction(set_GlobalTouchFilter));
		L.RegVar("ScreenDPI", new LuaCSFunction(get_ScreenDPI), new LuaCSFunction(set_ScreenDPI));
		// The three events are registered with both a getter and a setter. The getter hands out an
		// EventObject, and the setter receives that object back with an add or remove operation
		// and a Lua function.
		L.RegVar("OnGestureEvent", new LuaCSFunction(get_OnGestureEvent), new LuaCSFunction(set_OnGestureEvent));
		L.RegVar("OnFingerEvent", new LuaCSFunction(get_OnFingerEvent), new LuaCSFunction(set_OnFingerEvent));
		L.RegVar("OnInputProviderChanged", new LuaCSFunction(get_OnInputProviderChanged), new LuaCSFunction(set_OnInputProviderChanged));
		// These two names are delegate constructors, so Lua can build typed FingerGestures
		// delegates from Lua functions before passing them to C#.
		L.RegFunction("GlobalTouchFilterDelegate", new LuaCSFunction(FingerGestures_GlobalTouchFilterDelegate));
		L.RegFunction("EventHandler", new LuaCSFunction(FingerGestures_EventHandler));
		L.EndClass();
	}

	/// <summary>
	/// Every callback returns the number of values it left on the Lua stack: 1 after a push, 0 for
	/// calls that return nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsTouchScreenPlatform(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The one argument must convert to a RuntimePlatform enum value; CheckArgsCount
			// rejects any other argument count before this line runs.
			UnityEngine.RuntimePlatform runtimePlatform = (UnityEngine.RuntimePlatform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RuntimePlatform));
			bool value = FingerGestures.IsTouchScreenPlatform(runtimePlatform);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InstallInputProvider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// InstallInputProvider is an instance method, so stack slot 1 holds the FingerGestures
			// receiver and slot 2 the provider, which is why exactly two arguments are required.
			FingerGestures fingerGestures = (FingerGestures)ToLua.CheckObject(L, 1, typeof(FingerGestures));
			FGInputProvider provider = (FGInputProvider)ToLua.CheckUnityObject(L, 2, typeof(FGInputProvider));
			fingerGestures.InstallInputProvider(provider);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFinger(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber returns a double, and the cast to int truncates toward zero. For
			// example, an index of 2.9 becomes finger 2 and -0.5 becomes 0.
			int index = (int)LuaDLL.luaL_checknumber(L, 1);
			FingerGestures.Finger finger = FingerGestures.GetFinger(index);
			// PushObject is used for the Finger result rather than a Unity-specific push.
			ToLua.PushObject(L, finger);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Register(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The recognizer must be a Unity object of type GestureRecognizer.
			// FingerGestures.Register is static, so no receiver is taken from the stack.
			GestureRecognizer r = (GestureRecognizer)ToLua.CheckUnityObject(L, 1, typeof(GestureRecognizer));
			FingerGestures.Register(r);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Unregister(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizer r = (GestureRecognizer)ToLua.CheckUnityObject(L, 1, typeof(GestureRecognizer));
			FingerGestures.Unregister(r);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSwipeDirection(IntPtr L)
	{
		int result;
		try
		{
			// Overloads are resolved by argument count plus a type check of each slot, and the
			// first matching branch wins.
			int num = LuaDLL.lua_gettop(L);
			// The one-argument form passes only the swipe vector and lets FingerGestures choose
			// its own threshold.
			if (num == 1 && TypeChecker.CheckTypes(L, 1, new Type[] { typeof(UnityEngine.Vector2) }))
			{
				UnityEngine.Vector2 vector = ToLua.ToVector2(L, 1);
				FingerGestures.SwipeDirection swipeDirection = FingerGestures.GetSwipeDirection(vector);
				ToLua.Push(L, swipeDirection);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[] { typeof(UnityEngine.Vector2), typeof(float) }))
			{
				UnityEngine.Vector2 vector2 = ToLua.ToVector2(L, 1);
				// lua_tonumber is enough here because CheckTypes has already confirmed that slot 2
				// is a number.
				float threshold = (float)LuaDLL.lua_tonumber(L, 2);
				FingerGestures.SwipeDirection swipeDirection2 = FingerGestures.GetSwipeDirection(vector2, threshold);
				ToLua.Push(L, swipeDirection2);
				result = 1;
			}
			else
			{
				// Any shape that matches neither overload ends here. For example,
				// GetSwipeDirection(v, 0.5, 1) has three arguments and is rejected with this
				// message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: FingerGestures.GetSwipeDirection");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UsingUnityRemote(IntPtr L)
	{
		int result;
		try
		{
			// This is a static query with no parameters, so passing any Lua argument fails the
			// count check.
			ToLua.CheckArgsCount(L, 0);
			bool value = FingerGestures.UsingUnityRemote();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AllFingersMoving(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both arguments must be Finger objects, in slots 1 and 2, and the boolean result is
			// pushed back.
			FingerGestures.Finger fingerA = (FingerGestures.Finger)ToLua.CheckObject(L, 1, typeof(FingerGestures.Finger));
			FingerGestures.Finger fingerB = (FingerGestures.Finger)ToLua.CheckObject(L, 2, typeof(FingerGestures.Finger));
			bool value = FingerGestures.AllFingersMoving(fingerA, fingerB);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FingersMovedInOppositeDirections(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments are required: two Finger objects followed by a numeric sensitivity
			// in slot 3.
			ToLua.CheckArgsCount(L, 3);
			FingerGestures.Finger fingerA = (FingerGestures.Finger)ToLua.CheckObject(L, 1, typeof(FingerGestures.Finger));
			FingerGestures.Finger fingerB = (FingerGestures.Finger)ToLua.CheckObject(L, 2, typeof(FingerGestures.Finger));
			float sensitivity = (float)LuaDLL.luaL_checknumber(L, 3);
			bool value = FingerGestures.FingersMovedInOppositeDirections(fingerA, fingerB, sensitivity);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SignedAngle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slots 1 and 2 are read as Vector2 without a separate type check, and the float
			// result is pushed as a Lua number.
			UnityEngine.Vector2 from = ToLua.ToVector2(L, 1);
			UnityEngine.Vector2 to = ToLua.ToVector2(L, 2);
			float value = FingerGestures.SignedAngle(from, to);
			LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NormalizeAngle360(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The angle is read as a double and narrowed to float before normalizing. The
			// normalized float is pushed back widened to a Lua number.
			float a = (float)LuaDLL.luaL_checknumber(L, 1);
			float value = FingerGestures.NormalizeAngle360(a);
			LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Convert(IntPtr L)
	{
		int result;
		try
		{
			// Both Convert overloads take three arguments, so only the type of slot 1 separates
			// them: a Vector2 selects the first branch and a number selects the second.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.Vector2),
				typeof(DistanceUnit),
				typeof(DistanceUnit)
			}))
			{
				UnityEngine.Vector2 v = ToLua.ToVector2(L, 1);
				// ToObject is used instead of a checking read because CheckTypes has already
				// verified both DistanceUnit slots.
				DistanceUnit source = (DistanceUnit)ToLua.ToObject(L, 2);
				DistanceUnit target = (DistanceUnit)ToLua.ToObject(L, 3);
				UnityEngine.Vector2 vector = FingerGestures.Convert(v, source, target);
				ToLua.Push(L, vector);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(float),
				typeof(DistanceUnit),
				typeof(DistanceUnit)
			}))
			{
				// The scalar overload returns a float, which is pushed as a number rather than as
				// a Vector2.
				float value = (float)LuaDLL.lua_tonumber(L, 1);
				DistanceUnit source2 = (DistanceUnit)ToLua.ToObject(L, 2);
				DistanceUnit target2 = (DistanceUnit)ToLua.ToObject(L, 3);
				float value2 = FingerGestures.Convert(value, source2, target2);
				LuaDLL.lua_pushnumber(L, value2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: FingerGestures.Convert");
			}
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
			// A nil argument arrives as null. Because the comparison uses Unity's == on
			// UnityEngine.Object, null compared with a destroyed object also yields true.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = lhs == rhs;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TouchScreenPlatforms(IntPtr L)
	{
		int result;
		try
		{
			// Static getters like this one never read the stack; they only push the current value.
			ToLua.Push(L, FingerGestures.TouchScreenPlatforms);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_makePersistent(IntPtr L)
	{
		// obj is declared outside the try so the catch can see whether the receiver was nil.
		// Casting null to FingerGestures succeeds, and the field read on the next line then
		// throws.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			bool makePersistent = fingerGestures.makePersistent;
			LuaDLL.lua_pushboolean(L, makePersistent);
			result = 1;
		}
		catch (Exception e)
		{
			// When the receiver was nil the error reads "attempt to index makePersistent on a nil
			// value". Otherwise the original exception message is kept.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index makePersistent on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_detectUnityRemote(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the receiver, as in the other instance getters. Its boolean field is
			// pushed directly.
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			bool detectUnityRemote = fingerGestures.detectUnityRemote;
			LuaDLL.lua_pushboolean(L, detectUnityRemote);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index detectUnityRemote on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mouseInputProviderPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			// The prefab reference is pushed as a Unity object.
			FGInputProvider mouseInputProviderPrefab = fingerGestures.mouseInputProviderPrefab;
			ToLua.Push(L, mouseInputProviderPrefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index mouseInputProviderPrefab on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_touchInputProviderPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			FGInputProvider touchInputProviderPrefab = fingerGestures.touchInputProviderPrefab;
			ToLua.Push(L, touchInputProviderPrefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index touchInputProviderPrefab on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultClusterManager(IntPtr L)
	{
		int result;
		try
		{
			// DefaultClusterManager is static and read-only from Lua.
			ToLua.Push(L, FingerGestures.DefaultClusterManager);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is read from the static property each time, so Lua always sees the current
			// value rather than a cached copy.
			ToLua.Push(L, FingerGestures.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InputProvider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike Instance, InputProvider is an instance property and needs the FingerGestures
			// object in slot 1.
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			FGInputProvider inputProvider = fingerGestures.InputProvider;
			ToLua.Push(L, inputProvider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index InputProvider on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxFingers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			int maxFingers = fingerGestures.MaxFingers;
			// MaxFingers is pushed as a Lua integer rather than as a float number.
			LuaDLL.lua_pushinteger(L, maxFingers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index MaxFingers on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Touches(IntPtr L)
	{
		int result;
		try
		{
			// The Touches collection is pushed as an object with PushObject.
			ToLua.PushObject(L, FingerGestures.Touches);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RegisteredGestureRecognizers(IntPtr L)
	{
		int result;
		try
		{
			// The recognizer collection is pushed as an object reference with PushObject.
			ToLua.PushObject(L, FingerGestures.RegisteredGestureRecognizers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GlobalTouchFilter(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, FingerGestures.GlobalTouchFilter);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScreenDPI(IntPtr L)
	{
		int result;
		try
		{
			// ScreenDPI is a float, widened to double because that is the type lua_pushnumber
			// takes.
			LuaDLL.lua_pushnumber(L, (double)FingerGestures.ScreenDPI);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnGestureEvent(IntPtr L)
	{
		// The getter does not read the current subscribers. It creates a new EventObject that
		// carries only the event name, and the setter expects it back with op and func filled in.
		ToLua.Push(L, new EventObject("FingerGestures.OnGestureEvent"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnFingerEvent(IntPtr L)
	{
		ToLua.Push(L, new EventObject("FingerGestures.OnFingerEvent"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnInputProviderChanged(IntPtr L)
	{
		ToLua.Push(L, new EventObject("FingerGestures.OnInputProviderChanged"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_makePersistent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			// Instance setters take the receiver from slot 1 and the new value from slot 2.
			// luaL_checkboolean raises an error when slot 2 is not a boolean.
			bool makePersistent = LuaDLL.luaL_checkboolean(L, 2);
			fingerGestures.makePersistent = makePersistent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index makePersistent on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_detectUnityRemote(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			bool detectUnityRemote = LuaDLL.luaL_checkboolean(L, 2);
			fingerGestures.detectUnityRemote = detectUnityRemote;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index detectUnityRemote on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mouseInputProviderPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			// The new prefab must be a Unity object of type FGInputProvider before it is stored on
			// the receiver.
			FGInputProvider mouseInputProviderPrefab = (FGInputProvider)ToLua.CheckUnityObject(L, 2, typeof(FGInputProvider));
			fingerGestures.mouseInputProviderPrefab = mouseInputProviderPrefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index mouseInputProviderPrefab on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_touchInputProviderPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FingerGestures fingerGestures = (FingerGestures)obj;
			FGInputProvider touchInputProviderPrefab = (FGInputProvider)ToLua.CheckUnityObject(L, 2, typeof(FGInputProvider));
			fingerGestures.touchInputProviderPrefab = touchInputProviderPrefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index touchInputProviderPrefab on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GlobalTouchFilter(IntPtr L)
	{
		int result;
		try
		{
			FingerGestures.GlobalTouchFilterDelegate globalTouchFilter;
			// The setter accepts either a plain Lua function, which DelegateFactory wraps in a new
			// GlobalTouchFilterDelegate, or an existing delegate object, such as one built with
			// the GlobalTouchFilterDelegate constructor registered in Register.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				globalTouchFilter = (DelegateFactory.CreateDelegate(typeof(FingerGestures.GlobalTouchFilterDelegate), func) as FingerGestures.GlobalTouchFilterDelegate);
			}
			else
			{
				globalTouchFilter = (FingerGestures.GlobalTouchFilterDelegate)ToLua.CheckObject(L, 2, typeof(FingerGestures.GlobalTouchFilterDelegate));
			}
			// Assignment replaces the filter outright; it is not combined with the previous
			// filter.
			FingerGestures.GlobalTouchFilter = globalTouchFilter;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ScreenDPI(IntPtr L)
	{
		int result;
		try
		{
			// As a static setter it still reads the new value from slot 2, matching the layout
			// used by the instance setters.
			float screenDPI = (float)LuaDLL.luaL_checknumber(L, 2);
			FingerGestures.ScreenDPI = screenDPI;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnGestureEvent(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			// Only userdata, meaning the EventObject from the getter, is accepted. Assigning a raw
			// function or any other value to the event throws the message below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'FingerGestures.OnGestureEvent' can only appear on the left hand side of += or -= when used outside of the type 'FingerGestures'");
				// The method returns straight after the throw so it never reaches the op checks
				// with a null eventObject.
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				// For an add, a new delegate is created around the Lua function and appended to
				// the static event. Adding the same function twice creates two separate entries.
				Gesture.EventHandler value = (Gesture.EventHandler)DelegateFactory.CreateDelegate(typeof(Gesture.EventHandler), eventObject.func);
				FingerGestures.OnGestureEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// For a remove, the current multicast delegate is read by name with a null target
				// because the event is static. Its invocation list is then scanned for a wrapper
				// around the same Lua function.
				Gesture.EventHandler value2 = (Gesture.EventHandler)LuaMisc.GetEventHandler(null, typeof(FingerGestures), "OnGestureEvent");
				// When the event has no subscribers, the handler is null and an empty array is
				// used, so the loop does nothing.
				Delegate[] invocationList = value2 != null ? value2.GetInvocationList() : new Delegate[0];
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					value2 = (Gesture.EventHandler)invocationList[i];
					LuaDelegate luaDelegate = value2.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						FingerGestures.OnGestureEvent -= value2;
						// Only the first matching wrapper is removed, because of the break. If a
						// function was added twice, one removal takes away a single entry, and
						// that entry's function is released through DelayDispose.
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The function carried by the EventObject is disposed whether or not a matching
				// subscriber was found.
				eventObject.func.Dispose();
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnFingerEvent(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'FingerGestures.OnFingerEvent' can only appear on the left hand side of += or -= when used outside of the type 'FingerGestures'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				// The same add and remove protocol as OnGestureEvent is used, with the
				// FingerEventHandler delegate type for FingerEvent.
				FingerEventDetector<FingerEvent>.FingerEventHandler value = (FingerEventDetector<FingerEvent>.FingerEventHandler)DelegateFactory.CreateDelegate(typeof(FingerEventDetector<FingerEvent>.FingerEventHandler), eventObject.func);
				FingerGestures.OnFingerEvent += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// The handler is read by name from the static OnFingerEvent event, so a null
				// result means there are no subscribers.
				FingerEventDetector<FingerEvent>.FingerEventHandler value2 = (FingerEventDetector<FingerEvent>.FingerEventHandler)LuaMisc.GetEventHandler(null, typeof(FingerGestures), "OnFingerEvent");
				Delegate[] invocationList = value2 != null ? value2.GetInvocationList() : new Delegate[0];
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					value2 = (FingerEventDetector<FingerEvent>.FingerEventHandler)invocationList[i];
					LuaDelegate luaDelegate = value2.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						FingerGestures.OnFingerEvent -= value2;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnInputProviderChanged(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'FingerGestures.OnInputProviderChanged' can only appear on the left hand side of += or -= when used outside of the type 'FingerGestures'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				// The same add and remove protocol is used here with FingerGestures.EventHandler,
				// attached to the static OnInputProviderChanged event.
				FingerGestures.EventHandler value = (FingerGestures.EventHandler)DelegateFactory.CreateDelegate(typeof(FingerGestures.EventHandler), eventObject.func);
				FingerGestures.OnInputProviderChanged += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				FingerGestures.EventHandler value2 = (FingerGestures.EventHandler)LuaMisc.GetEventHandler(null, typeof(FingerGestures), "OnInputProviderChanged");
				Delegate[] invocationList = value2 != null ? value2.GetInvocationList() : new Delegate[0];
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					value2 = (FingerGestures.EventHandler)invocationList[i];
					LuaDelegate luaDelegate = value2.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						FingerGestures.OnInputProviderChanged -= value2;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The EventObject's function is disposed after the scan, just as in the other two
				// event setters.
				eventObject.func.Dispose();
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FingerGestures_GlobalTouchFilterDelegate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function. With exactly one argument the delegate simply calls
			// that function.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateFactory.CreateDelegate(typeof(FingerGestures.GlobalTouchFilterDelegate), func);
				ToLua.Push(L, d);
			}
			else
			{
				// Any argument count other than one takes this branch, so slot 2 must be a table,
				// which is bound as self when the delegate calls the function.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateFactory.CreateDelegate(typeof(FingerGestures.GlobalTouchFilterDelegate), func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FingerGestures_EventHandler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// This constructor follows the same one-argument and table-bound forms as the touch
			// filter constructor above, but builds a FingerGestures.EventHandler.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateFactory.CreateDelegate(typeof(FingerGestures.EventHandler), func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateFactory.CreateDelegate(typeof(FingerGestures.EventHandler), func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
