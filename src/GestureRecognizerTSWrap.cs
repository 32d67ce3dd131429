/*
 * Exposes three closed generic recognizer types to Lua through ToLua:
 * GestureRecognizerTS<DragGesture>, GestureRecognizerTS<LongPressGesture> and
 * GestureRecognizerTS<PinchGesture>, each with its own static wrapper class. A Register call opens
 * a Lua class that derives from the GestureRecognizer binding, maps Lua names to private callbacks
 * and closes the class. It must run against a LuaState before scripts use those names. Each
 * callback receives the raw Lua state, reads its arguments off the stack, calls the C# member,
 * pushes any results and returns the count of values pushed. Exceptions are caught and raised as
 * Lua errors through toluaL_exception. The three wrappers differ only in the type argument.
 */
using System;
using LuaInterface;

/// <summary>
/// Binding for GestureRecognizerTS&lt;DragGesture&gt;; it holds no state, and all work goes through
/// the static callbacks registered below.
/// </summary>
public class GestureRecognizerTS_DragGestureWrap
{
	public GestureRecognizerTS_DragGestureWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Passing GestureRecognizer as the base lets Lua scripts reach the base binding's members
		// through this class; the Lua name drops the angle brackets so it can be used as an
		// identifier.
		L.BeginClass(typeof(GestureRecognizerTS<DragGesture>), typeof(GestureRecognizer), "GestureRecognizerTS_DragGesture");
		L.RegFunction("GetGestureType", new LuaCSFunction(GestureRecognizerTS_DragGestureWrap.GetGestureType));
		L.RegFunction("Update", new LuaCSFunction(GestureRecognizerTS_DragGestureWrap.Update));
		// Lua's == on two instances of this class calls op_Equality, so comparison follows
		// UnityEngine.Object equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(GestureRecognizerTS_DragGestureWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter is null, so Gestures is read-only from Lua.
		L.RegVar("Gestures", new LuaCSFunction(GestureRecognizerTS_DragGestureWrap.get_Gestures), null);
		// OnGesture has both a getter and a setter, so Lua can write obj.OnGesture = obj.OnGesture
		// + f (or - f) and have it reach the C# event.
		L.RegVar("OnGesture", new LuaCSFunction(GestureRecognizerTS_DragGestureWrap.get_OnGesture), new LuaCSFunction(GestureRecognizerTS_DragGestureWrap.set_OnGesture));
		// Registers a constructor-like function so Lua can build a GestureEventHandler delegate
		// from a function, optionally bound to a self table.
		L.RegFunction("GestureEventHandler", new LuaCSFunction(GestureRecognizerTS_DragGestureWrap.GestureRecognizerTS_DragGesture_GestureEventHandler));
		L.EndClass();
	}

	/// <summary>
	/// Mono AOT targets need this attribute so that a static method can be called back from native
	/// Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGestureType(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is expected, the instance itself, as supplied by a colon call
			// such as r:GetGestureType().
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizerTS<DragGesture> gestureRecognizerTS = (GestureRecognizerTS<DragGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<DragGesture>));
			Type gestureType = gestureRecognizerTS.GetGestureType();
			ToLua.Push(L, gestureType);
			// The returned int tells Lua how many values were pushed; here that is the single
			// Type.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizerTS<DragGesture> gestureRecognizerTS = (GestureRecognizerTS<DragGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<DragGesture>));
			gestureRecognizerTS.Update();
			// Update returns nothing to Lua, so zero values are reported.
			result = 0;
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
			// ToObject does no type check, so an operand that is not a UnityEngine.Object makes
			// the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object overloads ==, so a destroyed object compares equal to null here,
			// unlike a plain reference comparison.
			bool b = x == y;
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
	private static int get_Gestures(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject is used instead of CheckObject, so a nil self arrives as null and fails on
			// the property read rather than during the argument check.
			obj = ToLua.ToObject(L, 1);
			GestureRecognizerTS<DragGesture> gestureRecognizerTS = (GestureRecognizerTS<DragGesture>)obj;
			System.Collections.Generic.List<DragGesture> gestures = gestureRecognizerTS.Gestures;
			ToLua.PushObject(L, gestures);
			result = 1;
		}
		catch (Exception e)
		{
			// The message depends on what failed: a nil receiver reads "attempt to index Gestures
			// on a nil value", and any other failure passes the exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Gestures on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnGesture(IntPtr L)
	{
		// The current handler list is never returned. Each read yields a new EventObject naming
		// the event, which Lua's + and - then combine with a function before the result goes to
		// set_OnGesture.
		ToLua.Push(L, new EventObject("GestureRecognizerTS<DragGesture>.OnGesture"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnGesture(IntPtr L)
	{
		int result;
		try
		{
			GestureRecognizerTS<DragGesture> gestureRecognizerTS = (GestureRecognizerTS<DragGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<DragGesture>));
			EventObject eventObject = null;
			// Only userdata is accepted, so a direct assignment such as r.OnGesture = f with a Lua
			// function is rejected with the error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'GestureRecognizerTS<DragGesture>.OnGesture' can only appear on the left hand side of += or -= when used outside of the type 'GestureRecognizerTS<DragGesture>'");
				return result;
			}
			// An EventObject whose op is neither Add nor Sub falls through both branches, changes
			// nothing and still returns 0.
			if (eventObject.op == EventOp.Add)
			{
				// DelegateFactory wraps the Lua function in a typed delegate so it can be added to
				// the C# event like any other handler.
				GestureRecognizerTS<DragGesture>.GestureEventHandler d = (GestureRecognizerTS<DragGesture>.GestureEventHandler)DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<DragGesture>.GestureEventHandler), eventObject.func);
				gestureRecognizerTS.OnGesture += d;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Code outside the declaring type cannot read an event's backing delegate, so
				// LuaMisc.GetEventHandler fetches it by name.
				GestureRecognizerTS<DragGesture>.GestureEventHandler gestureEventHandler = (GestureRecognizerTS<DragGesture>.GestureEventHandler)LuaMisc.GetEventHandler(gestureRecognizerTS, typeof(GestureRecognizerTS<DragGesture>), "OnGesture");
				// With no subscribers the handler is null, and the empty array skips the loop.
				Delegate[] invocationList = gestureEventHandler != null ? gestureEventHandler.GetInvocationList() : new Delegate[0];
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					gestureEventHandler = (GestureRecognizerTS<DragGesture>.GestureEventHandler)invocationList[i];
					LuaDelegate luaDelegate = gestureEventHandler.Target as LuaDelegate;
					// Only delegates whose Target is a LuaDelegate are considered, so handlers
					// added from C# are never removed here; matching compares the LuaFunction
					// reference carried by the event object.
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						gestureRecognizerTS.OnGesture -= gestureEventHandler;
						luaState.DelayDispose(luaDelegate.func);
						// The loop stops at the first match, so a function subscribed twice needs
						// two subtractions to remove both copies.
						break;
					}
				}
				// The function carried by this subtraction is disposed whether or not a matching
				// handler was found.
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
	private static int GestureRecognizerTS_DragGesture_GestureEventHandler(IntPtr L)
	{
		int result;
		try
		{
			// The stack height is the number of arguments Lua passed, which picks between the
			// one-argument and self-bound forms.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<DragGesture>.GestureEventHandler), func);
				ToLua.Push(L, d);
			}
			else
			{
				// With two or more arguments the second must be a table, which the delegate passes
				// as self when it calls the function; any arguments after the second are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<DragGesture>.GestureEventHandler), func, self);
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
/// <summary>
/// Binding for GestureRecognizerTS&lt;LongPressGesture&gt;, built the same way as the drag wrapper
/// above.
/// </summary>
public class GestureRecognizerTS_LongPressGestureWrap
{
	public GestureRecognizerTS_LongPressGestureWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// The Lua class name "GestureRecognizerTS_LongPressGesture" is the global scripts use to
		// reach this type.
		L.BeginClass(typeof(GestureRecognizerTS<LongPressGesture>), typeof(GestureRecognizer), "GestureRecognizerTS_LongPressGesture");
		L.RegFunction("GetGestureType", new LuaCSFunction(GestureRecognizerTS_LongPressGestureWrap.GetGestureType));
		L.RegFunction("Update", new LuaCSFunction(GestureRecognizerTS_LongPressGestureWrap.Update));
		L.RegFunction("__eq", new LuaCSFunction(GestureRecognizerTS_LongPressGestureWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Gestures", new LuaCSFunction(GestureRecognizerTS_LongPressGestureWrap.get_Gestures), null);
		L.RegVar("OnGesture", new LuaCSFunction(GestureRecognizerTS_LongPressGestureWrap.get_OnGesture), new LuaCSFunction(GestureRecognizerTS_LongPressGestureWrap.set_OnGesture));
		L.RegFunction("GestureEventHandler", new LuaCSFunction(GestureRecognizerTS_LongPressGestureWrap.GestureRecognizerTS_LongPressGesture_GestureEventHandler));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGestureType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizerTS<LongPressGesture> gestureRecognizerTS = (GestureRecognizerTS<LongPressGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<LongPressGesture>));
			Type gestureType = gestureRecognizerTS.GetGestureType();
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
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizerTS<LongPressGesture> gestureRecognizerTS = (GestureRecognizerTS<LongPressGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<LongPressGesture>));
			gestureRecognizerTS.Update();
			result = 0;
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Equality again uses the UnityEngine.Object operator rather than reference identity.
			bool b = x == y;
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
	private static int get_Gestures(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizerTS<LongPressGesture> gestureRecognizerTS = (GestureRecognizerTS<LongPressGesture>)obj;
			System.Collections.Generic.List<LongPressGesture> gestures = gestureRecognizerTS.Gestures;
			ToLua.PushObject(L, gestures);
			result = 1;
		}
		catch (Exception e)
		{
			// A null receiver produces the fixed nil-index message; anything else reports the
			// exception text.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Gestures on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnGesture(IntPtr L)
	{
		// The event name in the EventObject lets ToLua identify which event a later += or -=
		// applies to.
		ToLua.Push(L, new EventObject("GestureRecognizerTS<LongPressGesture>.OnGesture"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnGesture(IntPtr L)
	{
		int result;
		try
		{
			GestureRecognizerTS<LongPressGesture> gestureRecognizerTS = (GestureRecognizerTS<LongPressGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<LongPressGesture>));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Reached when the second argument is not userdata, for example a bare function or
				// nil assigned to OnGesture.
				result = LuaDLL.luaL_throw(L, "The event 'GestureRecognizerTS<LongPressGesture>.OnGesture' can only appear on the left hand side of += or -= when used outside of the type 'GestureRecognizerTS<LongPressGesture>'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				GestureRecognizerTS<LongPressGesture>.GestureEventHandler d = (GestureRecognizerTS<LongPressGesture>.GestureEventHandler)DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<LongPressGesture>.GestureEventHandler), eventObject.func);
				gestureRecognizerTS.OnGesture += d;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				GestureRecognizerTS<LongPressGesture>.GestureEventHandler gestureEventHandler = (GestureRecognizerTS<LongPressGesture>.GestureEventHandler)LuaMisc.GetEventHandler(gestureRecognizerTS, typeof(GestureRecognizerTS<LongPressGesture>), "OnGesture");
				// GetInvocationList splits the multicast delegate so that each subscriber can be
				// checked on its own.
				Delegate[] invocationList = gestureEventHandler != null ? gestureEventHandler.GetInvocationList() : new Delegate[0];
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					gestureEventHandler = (GestureRecognizerTS<LongPressGesture>.GestureEventHandler)invocationList[i];
					LuaDelegate luaDelegate = gestureEventHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						gestureRecognizerTS.OnGesture -= gestureEventHandler;
						// The matched handler's function is released through DelayDispose, not
						// disposed at once like the event object's copy below.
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
	private static int GestureRecognizerTS_LongPressGesture_GestureEventHandler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// One argument gives a delegate bound to the function alone; otherwise the self table
			// is captured as well.
			if (num == 1)
			{
				Delegate d = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<LongPressGesture>.GestureEventHandler), func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<LongPressGesture>.GestureEventHandler), func, self);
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
/// <summary>
/// Binding for GestureRecognizerTS&lt;PinchGesture&gt;, identical in structure to the two wrappers
/// above apart from its type argument.
/// </summary>
public class GestureRecognizerTS_PinchGestureWrap
{
	public GestureRecognizerTS_PinchGestureWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// As with the other wrappers, GestureRecognizer is given as the Lua base class.
		L.BeginClass(typeof(GestureRecognizerTS<PinchGesture>), typeof(GestureRecognizer), "GestureRecognizerTS_PinchGesture");
		L.RegFunction("GetGestureType", new LuaCSFunction(GestureRecognizerTS_PinchGestureWrap.GetGestureType));
		L.RegFunction("Update", new LuaCSFunction(GestureRecognizerTS_PinchGestureWrap.Update));
		L.RegFunction("__eq", new LuaCSFunction(GestureRecognizerTS_PinchGestureWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Gestures", new LuaCSFunction(GestureRecognizerTS_PinchGestureWrap.get_Gestures), null);
		L.RegVar("OnGesture", new LuaCSFunction(GestureRecognizerTS_PinchGestureWrap.get_OnGesture), new LuaCSFunction(GestureRecognizerTS_PinchGestureWrap.set_OnGesture));
		L.RegFunction("GestureEventHandler", new LuaCSFunction(GestureRecognizerTS_PinchGestureWrap.GestureRecognizerTS_PinchGesture_GestureEventHandler));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGestureType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GestureRecognizerTS<PinchGesture> gestureRecognizerTS = (GestureRecognizerTS<PinchGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<PinchGesture>));
			Type gestureType = gestureRecognizerTS.GetGestureType();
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
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject checks that argument 1 has the expected recognizer type, so a wrong
			// receiver raises a Lua error before Update runs.
			GestureRecognizerTS<PinchGesture> gestureRecognizerTS = (GestureRecognizerTS<PinchGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<PinchGesture>));
			gestureRecognizerTS.Update();
			result = 0;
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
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
	private static int get_Gestures(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GestureRecognizerTS<PinchGesture> gestureRecognizerTS = (GestureRecognizerTS<PinchGesture>)obj;
			System.Collections.Generic.List<PinchGesture> gestures = gestureRecognizerTS.Gestures;
			// PushObject hands the list itself to Lua, so scripts see the gesture entries held by
			// the recognizer.
			ToLua.PushObject(L, gestures);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Gestures on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnGesture(IntPtr L)
	{
		ToLua.Push(L, new EventObject("GestureRecognizerTS<PinchGesture>.OnGesture"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnGesture(IntPtr L)
	{
		int result;
		try
		{
			GestureRecognizerTS<PinchGesture> gestureRecognizerTS = (GestureRecognizerTS<PinchGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<PinchGesture>));
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// luaL_throw raises the error inside Lua, so the code after it is not reached in
				// the normal case.
				result = LuaDLL.luaL_throw(L, "The event 'GestureRecognizerTS<PinchGesture>.OnGesture' can only appear on the left hand side of += or -= when used outside of the type 'GestureRecognizerTS<PinchGesture>'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				GestureRecognizerTS<PinchGesture>.GestureEventHandler d = (GestureRecognizerTS<PinchGesture>.GestureEventHandler)DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<PinchGesture>.GestureEventHandler), eventObject.func);
				gestureRecognizerTS.OnGesture += d;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				GestureRecognizerTS<PinchGesture>.GestureEventHandler gestureEventHandler = (GestureRecognizerTS<PinchGesture>.GestureEventHandler)LuaMisc.GetEventHandler(gestureRecognizerTS, typeof(GestureRecognizerTS<PinchGesture>), "OnGesture");
				Delegate[] invocationList = gestureEventHandler != null ? gestureEventHandler.GetInvocationList() : new Delegate[0];
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					gestureEventHandler = (GestureRecognizerTS<PinchGesture>.GestureEventHandler)invocationList[i];
					LuaDelegate luaDelegate = gestureEventHandler.Target as LuaDelegate;
					// An EventObject whose function was never subscribed finds no match, so the
					// loop completes without removing anything.
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						gestureRecognizerTS.OnGesture -= gestureEventHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The event object's function is released here in both outcomes of the search
				// above.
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
	private static int GestureRecognizerTS_PinchGesture_GestureEventHandler(IntPtr L)
	{
		int result;
		try
		{
			// The argument count decides the form: one argument builds a plain delegate, and more
			// builds one with a self table.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<PinchGesture>.GestureEventHandler), func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<PinchGesture>.GestureEventHandler), func, self);
				ToLua.Push(L, d2);
			}
			// Both branches push exactly one delegate, so one value is reported back to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
