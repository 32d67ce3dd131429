/*
 * Exposes the gesture recognizer component to Lua scripts through ToLua bindings. Register runs
 * once per Lua state and maps Lua names onto the static callbacks below. The method callbacks
 * check the argument count and check argument 1 as the component. The property callbacks read
 * argument 1 without a check and rely on the catch block to turn a nil or wrong receiver into a
 * Lua error. Every callback returns how many values it left on the Lua stack: 1 for methods and
 * getters, 0 for setters.
 */
using LuaInterface;
using System;
using UnityEngine;

/// <summary>
/// Static binding table for GestureRecognizer; it holds no state of its own, so every call works
/// only on the Lua stack handle it is given.
/// </summary>
public class GestureRecognizerWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up, before any script touches GestureRecognizer;
	/// the RegFunction and RegVar calls are only valid between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets Lua lookups that miss here fall through to the
		// members bound for the base type.
		L.BeginClass(typeof(GestureRecognizer), typeof(MonoBehaviour), null);
		L.RegFunction("GetDefaultResetMode", GetDefaultResetMode);
		L.RegFunction("GetDefaultEventMessageName", GetDefaultEventMessageName);
		L.RegFunction("GetGestureType", GetGestureType);
		L.RegFunction("ToPixels", ToPixels);
		L.RegFunction("ToSqrPixels", ToSqrPixels);
		// Lua's __eq metamethod: comparing two recognizers with == in Lua routes to op_Equality
		// below.
		L.RegFunction("__eq", op_Equality);
		// Uses the shared ToLua string conversion, so tostring(recognizer) in Lua matches other
		// bound Unity objects.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua reads and assignments on the field name
		// go through these callbacks.
		L.RegVar("DistanceUnit", get_DistanceUnit, set_DistanceUnit);
		L.RegVar("MaxSimultaneousGestures", get_MaxSimultaneousGestures, set_MaxSimultaneousGestures);
		L.RegVar("ResetMode", get_ResetMode, set_ResetMode);
		L.RegVar("Raycaster", get_Raycaster, set_Raycaster);
		L.RegVar("ClusterManager", get_ClusterManager, set_ClusterManager);
		L.RegVar("Delegate", get_Delegate, set_Delegate);
		L.RegVar("UseSendMessage", get_UseSendMessage, set_UseSendMessage);
		L.RegVar("EventMessageName", get_EventMessageName, set_EventMessageName);
		L.RegVar("EventMessageTarget", get_EventMessageTarget, set_EventMessageTarget);
		L.RegVar("SendMessageToSelection", get_SendMessageToSelection, set_SendMessageToSelection);
		L.RegVar("IsExclusive", get_IsExclusive, set_IsExclusive);
		L.RegVar("RequiredFingerCount", get_RequiredFingerCount, set_RequiredFingerCount);
		// The setter is null, so this property is read-only from Lua.
		L.RegVar("SupportFingerClustering", get_SupportFingerClustering, null);
		// Closes the class table opened by BeginClass; registrations after this would not land on
		// GestureRecognizer.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need in order to hand it to Lua as a C function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDefaultResetMode(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted, the receiver from a colon call such as
			// r:GetDefaultResetMode(); r.GetDefaultResetMode() with no self fails the count check.
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)ToLua.CheckObject(L, 1, typeof(GestureRecognizer));
			GestureResetMode defaultResetMode = gestureRecognizer.GetDefaultResetMode();
			// The enum goes through ToLua.Push so Lua receives a typed enum value rather than a
			// bare number.
			ToLua.Push(L, defaultResetMode);
			// The return value tells Lua how many results were pushed; one result was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			// Any failure inside the try, including the argument checks, is converted into a Lua
			// error; a null message means the exception's own text is reported.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDefaultEventMessageName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)ToLua.CheckObject(L, 1, typeof(GestureRecognizer));
			string defaultEventMessageName = gestureRecognizer.GetDefaultEventMessageName();
			// Pushed as a Lua string; the value comes straight from the recognizer without any
			// change here.
			LuaDLL.lua_pushstring(L, defaultEventMessageName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGestureType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)ToLua.CheckObject(L, 1, typeof(GestureRecognizer));
			Type gestureType = gestureRecognizer.GetGestureType();
			// A System.Type is pushed as a userdata object, so Lua code gets the type itself, not
			// its name.
			ToLua.Push(L, gestureType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToPixels(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are needed: the receiver and the distance to convert.
			ToLua.CheckArgsCount(L, 2);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)ToLua.CheckObject(L, 1, typeof(GestureRecognizer));
			// Lua numbers are doubles; narrowing to float can drop precision on large or very fine
			// values before the conversion runs.
			float a = (float)LuaDLL.luaL_checknumber(L, 2);
			float value = gestureRecognizer.ToPixels(a);
			// The float result is widened back to double for Lua; no precision is regained.
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToSqrPixels(IntPtr L)
	{
		int result;
		try
		{
			// Same argument shape as ToPixels: receiver plus one number.
			ToLua.CheckArgsCount(L, 2);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)ToLua.CheckObject(L, 1, typeof(GestureRecognizer));
			float a = (float)LuaDLL.luaL_checknumber(L, 2);
			float value = gestureRecognizer.ToSqrPixels(a);
			LuaDLL.lua_pushnumber(L, (double)value);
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
			// ToObject does no type check; a Lua value that is not a UnityEngine.Object makes the
			// cast throw, and the catch block reports that as a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == on UnityEngine.Object is used, so a destroyed component
			// compares equal to nil-backed null rather than by plain reference.
			bool value = @object == x;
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
	private static int get_DistanceUnit(IntPtr L)
	{
		// Set before the try so the catch block can tell a nil receiver from other failures.
		object obj = null;
		int result;
		try
		{
			// Getters read argument 1 unchecked; a nil receiver yields null, and the property
			// access below then throws.
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			DistanceUnit distanceUnit = gestureRecognizer.DistanceUnit;
			ToLua.Push(L, distanceUnit);
			result = 1;
		}
		catch (Exception e)
		{
			// When the receiver was nil, a Lua-style indexing message replaces the
			// NullReferenceException text; otherwise, as with a wrong-type cast, the exception's
			// message is kept.
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index DistanceUnit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxSimultaneousGestures(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			int maxSimultaneousGestures = gestureRecognizer.MaxSimultaneousGestures;
			// Pushed as a Lua integer, so scripts get a whole number rather than a float.
			LuaDLL.lua_pushinteger(L, maxSimultaneousGestures);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index MaxSimultaneousGestures on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ResetMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			GestureResetMode resetMode = gestureRecognizer.ResetMode;
			// Enums are pushed through ToLua.Push so they reach Lua as enum objects that the
			// setter's CheckObject accepts back.
			ToLua.Push(L, resetMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ResetMode on a nil value" : e.Message);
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
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			ScreenRaycaster raycaster = gestureRecognizer.Raycaster;
			// A Unity component reference is pushed as userdata; the getter itself does no null
			// check on the pushed value.
			ToLua.Push(L, raycaster);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Raycaster on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClusterManager(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			FingerClusterManager clusterManager = gestureRecognizer.ClusterManager;
			ToLua.Push(L, clusterManager);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ClusterManager on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Delegate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			GestureRecognizerDelegate @delegate = gestureRecognizer.Delegate;
			ToLua.Push(L, @delegate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Delegate on a nil value" : e.Message);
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
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			bool useSendMessage = gestureRecognizer.UseSendMessage;
			LuaDLL.lua_pushboolean(L, useSendMessage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index UseSendMessage on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventMessageName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			string eventMessageName = gestureRecognizer.EventMessageName;
			LuaDLL.lua_pushstring(L, eventMessageName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index EventMessageName on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventMessageTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			GameObject eventMessageTarget = gestureRecognizer.EventMessageTarget;
			ToLua.Push(L, eventMessageTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index EventMessageTarget on a nil value" : e.Message);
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
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			GestureRecognizer.SelectionType sendMessageToSelection = gestureRecognizer.SendMessageToSelection;
			// The nested SelectionType enum is pushed like the top-level enums, keeping the get
			// and set types symmetric.
			ToLua.Push(L, sendMessageToSelection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index SendMessageToSelection on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsExclusive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			bool isExclusive = gestureRecognizer.IsExclusive;
			LuaDLL.lua_pushboolean(L, isExclusive);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index IsExclusive on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RequiredFingerCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			int requiredFingerCount = gestureRecognizer.RequiredFingerCount;
			LuaDLL.lua_pushinteger(L, requiredFingerCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index RequiredFingerCount on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SupportFingerClustering(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// Only a getter exists for this value, matching the null setter in Register.
			bool supportFingerClustering = gestureRecognizer.SupportFingerClustering;
			LuaDLL.lua_pushboolean(L, supportFingerClustering);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index SupportFingerClustering on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DistanceUnit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters take the receiver from argument 1 and the new value from argument 2, the
			// order Lua uses for an assignment such as r.DistanceUnit = v.
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// Enum values are checked with CheckObject against the exact enum type, so a plain Lua
			// number is not treated as this enum here.
			DistanceUnit distanceUnit = (DistanceUnit)ToLua.CheckObject(L, 2, typeof(DistanceUnit));
			gestureRecognizer.DistanceUnit = distanceUnit;
			// Setters push nothing, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index DistanceUnit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxSimultaneousGestures(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// The Lua number is cast to int, dropping any fraction toward zero: 3.9 becomes 3 and
			// -1.5 becomes -1.
			int maxSimultaneousGestures = (int)LuaDLL.luaL_checknumber(L, 2);
			gestureRecognizer.MaxSimultaneousGestures = maxSimultaneousGestures;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index MaxSimultaneousGestures on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ResetMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			GestureResetMode resetMode = (GestureResetMode)ToLua.CheckObject(L, 2, typeof(GestureResetMode));
			gestureRecognizer.ResetMode = resetMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ResetMode on a nil value" : e.Message);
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
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// Component and GameObject values go through CheckUnityObject with the expected type,
			// unlike the enum setters, which use CheckObject.
			ScreenRaycaster raycaster = (ScreenRaycaster)ToLua.CheckUnityObject(L, 2, typeof(ScreenRaycaster));
			gestureRecognizer.Raycaster = raycaster;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Raycaster on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClusterManager(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			FingerClusterManager clusterManager = (FingerClusterManager)ToLua.CheckUnityObject(L, 2, typeof(FingerClusterManager));
			gestureRecognizer.ClusterManager = clusterManager;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ClusterManager on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Delegate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			GestureRecognizerDelegate @delegate = (GestureRecognizerDelegate)ToLua.CheckUnityObject(L, 2, typeof(GestureRecognizerDelegate));
			gestureRecognizer.Delegate = @delegate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Delegate on a nil value" : e.Message);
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
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// Read with the boolean check helper, so the value is taken as a Lua boolean instead
			// of converting through the int or float paths.
			bool useSendMessage = LuaDLL.luaL_checkboolean(L, 2);
			gestureRecognizer.UseSendMessage = useSendMessage;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index UseSendMessage on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EventMessageName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// The string is read with ToLua's string check before being assigned; the setter
			// itself adds no validation of its content.
			string eventMessageName = ToLua.CheckString(L, 2);
			gestureRecognizer.EventMessageName = eventMessageName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index EventMessageName on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EventMessageTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			GameObject eventMessageTarget = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			gestureRecognizer.EventMessageTarget = eventMessageTarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index EventMessageTarget on a nil value" : e.Message);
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
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// The nested enum type is checked exactly as the getter pushes it, so a value read
			// from SendMessageToSelection can be assigned back unchanged.
			GestureRecognizer.SelectionType sendMessageToSelection = (GestureRecognizer.SelectionType)ToLua.CheckObject(L, 2, typeof(GestureRecognizer.SelectionType));
			gestureRecognizer.SendMessageToSelection = sendMessageToSelection;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index SendMessageToSelection on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsExclusive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			bool isExclusive = LuaDLL.luaL_checkboolean(L, 2);
			gestureRecognizer.IsExclusive = isExclusive;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index IsExclusive on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RequiredFingerCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizer gestureRecognizer = (GestureRecognizer)obj;
			// Same truncating cast as MaxSimultaneousGestures: assigning 2.7 from Lua stores 2,
			// and no range check happens in this binding.
			int requiredFingerCount = (int)LuaDLL.luaL_checknumber(L, 2);
			gestureRecognizer.RequiredFingerCount = requiredFingerCount;
			result = 0;
		}
		catch (Exception e)
		{
			// A nil receiver yields the indexing message naming RequiredFingerCount, which shows
			// Lua scripts the field that was being assigned.
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index RequiredFingerCount on a nil value" : e.Message);
		}
		return result;
	}
}
