/*
 * Makes SwipeGesture visible to Lua with a zero-argument constructor and three read-only
 * properties. Each accessor pulls the gesture from stack slot 1 and pushes one result.
 */
using System;
using LuaInterface;

public class SwipeGestureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SwipeGesture), typeof(DiscreteGesture));
		L.RegFunction("New", new LuaCSFunction(SwipeGestureWrap._CreateSwipeGesture));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter leaves Move, Velocity and Direction read-only from scripts.
		L.RegVar("Move", new LuaCSFunction(SwipeGestureWrap.get_Move), null);
		L.RegVar("Velocity", new LuaCSFunction(SwipeGestureWrap.get_Velocity), null);
		L.RegVar("Direction", new LuaCSFunction(SwipeGestureWrap.get_Direction), null);
		L.EndClass();
	}

	#region Registered Function
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSwipeGesture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Only the bare New() form is accepted; one or more arguments raise a Lua error naming
			// the ctor.
			if(count == 0)
			{
				SwipeGesture obj = new SwipeGesture();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SwipeGesture.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Move(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeGesture obj = (SwipeGesture)o;
			UnityEngine.Vector2 ret = obj.Move;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// If slot 1 held nil, the property access throws and the message is replaced with a
			// Lua-style nil-index text. A wrong type fails the cast instead and keeps that
			// exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Move on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Velocity(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeGesture obj = (SwipeGesture)o;
			float ret = obj.Velocity;
			// Velocity goes back as a plain Lua number, while Move and Direction use the
			// ToLua.Push overloads for Vector2 and the enum.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Velocity on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Direction(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwipeGesture obj = (SwipeGesture)o;
			FingerGestures.SwipeDirection ret = obj.Direction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Direction on a nil value" : e.Message);
		}
	}

	#endregion
}
