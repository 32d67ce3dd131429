/*
 * Exposes the Lui.LButton component to Lua through the ToLua binding layer. Register builds the
 * Lua-side class table and binds each Lua name to one of the static callbacks below. Lua then
 * calls those callbacks with a raw state pointer, and each one reads its arguments from the Lua
 * stack, acts on the button, pushes any result and returns how many values it pushed. Every
 * callback catches its own exceptions and passes them to toluaL_exception, so a C# failure is
 * reported to Lua instead of escaping through the native boundary.
 */
using System;
using LuaInterface;

public class Lui_LButtonWrap
{
	/// <summary>
	/// Must run between the other wraps' registrations on the same LuaState, because BeginClass and
	/// EndClass bracket every RegFunction, RegVar and RegConstant call made here, and those names
	/// attach to whichever class is open.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua look up members this wrap does not bind, such
		// as inherited component members, through the base class's table.
		L.BeginClass(typeof(Lui.LButton), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("RemoveAllEvents", new LuaCSFunction(Lui_LButtonWrap.RemoveAllEvents));
		L.RegFunction("executeLongClickHandler", new LuaCSFunction(Lui_LButtonWrap.executeLongClickHandler));
		// The __eq metamethod makes Lua's == operator compare two button userdata through
		// op_Equality rather than by userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Lui_LButtonWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading button.LONGPRESS_TIME in Lua calls
		// get_LONGPRESS_TIME and assigning to it calls set_LONGPRESS_TIME.
		L.RegVar("LONGPRESS_TIME", new LuaCSFunction(Lui_LButtonWrap.get_LONGPRESS_TIME), new LuaCSFunction(Lui_LButtonWrap.set_LONGPRESS_TIME));
		// Registered as a constant, so Lua can read CLICKPRESS_TIME but has no setter to change
		// it.
		L.RegConstant("CLICKPRESS_TIME", 0.200000002980232);
		// These seven event slots all share one getter and setter shape; each holds a single
		// UnityAction.
		L.RegVar("onLongClickHandler", new LuaCSFunction(Lui_LButtonWrap.get_onLongClickHandler), new LuaCSFunction(Lui_LButtonWrap.set_onLongClickHandler));
		L.RegVar("onLongClickUpdate", new LuaCSFunction(Lui_LButtonWrap.get_onLongClickUpdate), new LuaCSFunction(Lui_LButtonWrap.set_onLongClickUpdate));
		L.RegVar("onPointerDown", new LuaCSFunction(Lui_LButtonWrap.get_onPointerDown), new LuaCSFunction(Lui_LButtonWrap.set_onPointerDown));
		L.RegVar("onPointerUp", new LuaCSFunction(Lui_LButtonWrap.get_onPointerUp), new LuaCSFunction(Lui_LButtonWrap.set_onPointerUp));
		L.RegVar("onPointerExit", new LuaCSFunction(Lui_LButtonWrap.get_onPointerExit), new LuaCSFunction(Lui_LButtonWrap.set_onPointerExit));
		L.RegVar("onDoubleClick", new LuaCSFunction(Lui_LButtonWrap.get_onDoubleClick), new LuaCSFunction(Lui_LButtonWrap.set_onDoubleClick));
		L.RegVar("onSingleClick", new LuaCSFunction(Lui_LButtonWrap.get_onSingleClick), new LuaCSFunction(Lui_LButtonWrap.set_onSingleClick));
		L.EndClass();
	}

	/// <summary>
	/// Takes only the button itself, so Lua must call it with method syntax,
	/// button:RemoveAllEvents(), or CheckArgsCount rejects the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllEvents(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject fails with a Lua error if argument 1 is nil or is not an LButton, unlike
			// the getters below, which use the unchecked ToObject.
			Lui.LButton lButton = (Lui.LButton)ToLua.CheckObject(L, 1, typeof(Lui.LButton));
			lButton.RemoveAllEvents();
			// Zero tells Lua that nothing was pushed, so the call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Runs the button's long-click handling on demand from Lua; it uses the same one-argument
	/// check and no-result pattern as RemoveAllEvents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int executeLongClickHandler(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LButton lButton = (Lui.LButton)ToLua.CheckObject(L, 1, typeof(Lui.LButton));
			lButton.executeLongClickHandler();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod, so both operands arrive as the two stack arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Object value makes the cast throw, and the
			// catch turns that into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which treats a destroyed object as equal
			// to null, so it can differ from plain reference equality.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so Lua receives exactly one result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Read by Lua as button.LONGPRESS_TIME; argument 1 is the indexed button and the stored float
	/// is returned as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LONGPRESS_TIME(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is assigned before the cast so the catch can tell a nil receiver, where obj
			// stays null, from other failures such as a wrong type.
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			float lONGPRESS_TIME = lButton.LONGPRESS_TIME;
			// Lua numbers are doubles, so the float is widened here and narrowed again in the
			// setter.
			LuaDLL.lua_pushnumber(L, (double)lONGPRESS_TIME);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			// A nil receiver gets a Lua-style indexing message; any other exception keeps its own
			// message.
			if (obj == null)
			{
				message = "attempt to index LONGPRESS_TIME on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Pushes the stored delegate, which may be one that set_onLongClickHandler built from a Lua
	/// function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLongClickHandler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction onLongClickHandler = lButton.onLongClickHandler;
			ToLua.Push(L, onLongClickHandler);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onLongClickHandler on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern as get_onLongClickHandler, applied to onLongClickUpdate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLongClickUpdate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction onLongClickUpdate = lButton.onLongClickUpdate;
			ToLua.Push(L, onLongClickUpdate);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onLongClickUpdate on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern, reading the onPointerDown slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPointerDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction onPointerDown = lButton.onPointerDown;
			ToLua.Push(L, onPointerDown);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onPointerDown on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern, reading the onPointerUp slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPointerUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction onPointerUp = lButton.onPointerUp;
			ToLua.Push(L, onPointerUp);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onPointerUp on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern, reading the onPointerExit slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPointerExit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction onPointerExit = lButton.onPointerExit;
			ToLua.Push(L, onPointerExit);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onPointerExit on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern, reading the onDoubleClick slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onDoubleClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction onDoubleClick = lButton.onDoubleClick;
			ToLua.Push(L, onDoubleClick);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onDoubleClick on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern, reading the onSingleClick slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onSingleClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction onSingleClick = lButton.onSingleClick;
			ToLua.Push(L, onSingleClick);
			result = 1;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onSingleClick on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Handles button.LONGPRESS_TIME = value; argument 1 is the button and argument 2 is the new
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LONGPRESS_TIME(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			// luaL_checknumber raises a Lua error for a non-numeric argument; the double is
			// narrowed to float, so 0.35 becomes the nearest float value.
			float lONGPRESS_TIME = (float)LuaDLL.luaL_checknumber(L, 2);
			lButton.LONGPRESS_TIME = lONGPRESS_TIME;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index LONGPRESS_TIME on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Handles assignment to onLongClickHandler: argument 2 may be either a Lua function or an
	/// existing UnityAction userdata.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLongClickHandler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction unityAction;
			// A plain Lua function has to be wrapped in a C# delegate before the button can store
			// it; any other value is taken as an already-built UnityAction.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				// DelegateFactory returns a Delegate, and the as-cast narrows it to UnityAction.
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				// CheckObject raises a Lua error when argument 2 is neither a function nor a
				// UnityAction.
				unityAction = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			// Plain assignment replaces any delegate stored before; it does not add to it.
			lButton.onLongClickHandler = unityAction;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onLongClickHandler on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same setter pattern as set_onLongClickHandler; the assigned delegate replaces the current
	/// onLongClickUpdate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLongClickUpdate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction unityAction;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				unityAction = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			lButton.onLongClickUpdate = unityAction;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onLongClickUpdate on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same setter pattern; a Lua function is wrapped first, and the result replaces onPointerDown.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPointerDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction unityAction;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				unityAction = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			lButton.onPointerDown = unityAction;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onPointerDown on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same setter pattern; the assigned delegate replaces onPointerUp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPointerUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction unityAction;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				unityAction = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			lButton.onPointerUp = unityAction;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onPointerUp on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same setter pattern; the assigned delegate replaces onPointerExit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPointerExit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction unityAction;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				unityAction = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			lButton.onPointerExit = unityAction;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onPointerExit on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same setter pattern; the assigned delegate replaces onDoubleClick.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onDoubleClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction unityAction;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				unityAction = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			lButton.onDoubleClick = unityAction;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onDoubleClick on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}

	/// <summary>
	/// Same setter pattern; the assigned delegate replaces onSingleClick.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onSingleClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LButton lButton = (Lui.LButton)obj;
			UnityEngine.Events.UnityAction unityAction;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				unityAction = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			// This is the last slot assignment; after it the Lua function, if one was passed, is
			// held through the delegate made by DelegateFactory.
			lButton.onSingleClick = unityAction;
			result = 0;
		}
		catch (Exception ex)
		{
			string message;
			if (obj == null)
			{
				message = "attempt to index onSingleClick on a nil value";
			}
			else
			{
				message = ex.Message;
			}
			result = LuaDLL.toluaL_exception(L, ex, message);
		}
		return result;
	}
    
    public Lui_LButtonWrap()
    {
    }
}
