/*
 * Exposes Lui.LDragView to Lua through tolua, registering equality, string conversion and the
 * three drag callbacks as Lua properties. Each static function follows the Lua C-function
 * contract: it reads its arguments from the Lua stack, pushes any results and returns how many it
 * pushed. Exceptions are caught and passed to toluaL_exception, so a failure reaches the script as
 * a Lua error instead of escaping through the native boundary. Register has to run on the LuaState
 * before any script touches an LDragView.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine;

public class Lui_LDragViewWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass is attached to the LDragView
		// class, so new bindings belong inside this pair.
		L.BeginClass(typeof(Lui.LDragView), typeof(MonoBehaviour), null);
		L.RegFunction("__eq", new LuaCSFunction(Lui_LDragViewWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter: reading view.onBeginDrag in Lua calls
		// get_onBeginDrag, and assigning to it calls set_onBeginDrag.
		L.RegVar("onBeginDrag", new LuaCSFunction(Lui_LDragViewWrap.get_onBeginDrag), new LuaCSFunction(Lui_LDragViewWrap.set_onBeginDrag));
		L.RegVar("onDrag", new LuaCSFunction(Lui_LDragViewWrap.get_onDrag), new LuaCSFunction(Lui_LDragViewWrap.set_onDrag));
		L.RegVar("onEndDrag", new LuaCSFunction(Lui_LDragViewWrap.get_onEndDrag), new LuaCSFunction(Lui_LDragViewWrap.set_onEndDrag));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used here, so an object that has been
			// destroyed compares equal to null.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_onBeginDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check, and casting null succeeds. With a nil self, the field
			// read then throws, and the catch reports this as indexing onBeginDrag on a nil value.
			obj = ToLua.ToObject(L, 1);
			Lui.LDragView lDragView = (Lui.LDragView)obj;
			UnityAction<Vector2> value = lDragView.onBeginDrag;
			ToLua.Push(L, (Delegate)value);
			// One value, the current delegate, was pushed, so 1 is returned as the Lua result
			// count.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onBeginDrag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_onDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LDragView lDragView = (Lui.LDragView)obj;
			UnityAction<Vector2> value = lDragView.onDrag;
			ToLua.Push(L, (Delegate)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onDrag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_onEndDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LDragView lDragView = (Lui.LDragView)obj;
			UnityAction<Vector2> value = lDragView.onEndDrag;
			ToLua.Push(L, (Delegate)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onEndDrag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_onBeginDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LDragView lDragView = (Lui.LDragView)obj;
			UnityAction<Vector2> onBeginDrag;
			// A Lua function is wrapped by DelegateFactory into a UnityAction<Vector2> that calls
			// back into Lua. Any other value must already be a delegate of that type, or
			// CheckObject raises an error.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
			{
				onBeginDrag = (UnityAction<Vector2>)ToLua.CheckObject(L, 2, typeof(UnityAction<Vector2>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onBeginDrag = (DelegateFactory.CreateDelegate(typeof(UnityAction<Vector2>), func) as UnityAction<Vector2>);
			}
			// This is a plain assignment, so it replaces the stored handler rather than adding to
			// it, and any earlier listener is dropped.
			lDragView.onBeginDrag = onBeginDrag;
			// Setters push nothing and therefore return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onBeginDrag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_onDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LDragView lDragView = (Lui.LDragView)obj;
			UnityAction<Vector2> onDrag;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
			{
				onDrag = (UnityAction<Vector2>)ToLua.CheckObject(L, 2, typeof(UnityAction<Vector2>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				// The Lua function is wrapped the same way as in set_onBeginDrag; only the target
				// field differs.
				onDrag = (DelegateFactory.CreateDelegate(typeof(UnityAction<Vector2>), func) as UnityAction<Vector2>);
			}
			lDragView.onDrag = onDrag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onDrag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_onEndDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LDragView lDragView = (Lui.LDragView)obj;
			UnityAction<Vector2> onEndDrag;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
			{
				onEndDrag = (UnityAction<Vector2>)ToLua.CheckObject(L, 2, typeof(UnityAction<Vector2>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onEndDrag = (DelegateFactory.CreateDelegate(typeof(UnityAction<Vector2>), func) as UnityAction<Vector2>);
			}
			// As with onBeginDrag, the new delegate overwrites whatever was set before.
			lDragView.onEndDrag = onEndDrag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onEndDrag on a nil value");
		}
		return result;
	}
}
