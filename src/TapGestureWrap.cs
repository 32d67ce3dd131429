/*
 * Makes TapGesture usable from Lua. Register declares it as a subclass of DiscreteGesture and
 * binds a constructor, string conversion and a read-only Taps property. Each callback reads its
 * arguments from the Lua stack and returns how many values it pushed, and exceptions become Lua
 * errors.
 */
using System;
using LuaInterface;
public class TapGestureWrap
{
	public TapGestureWrap()
	{
	}
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TapGesture), typeof(DiscreteGesture), null);
		L.RegFunction("New", new LuaCSFunction(TapGestureWrap._CreateTapGesture));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setter makes Taps read-only from Lua.
		L.RegVar("Taps", new LuaCSFunction(TapGestureWrap.get_Taps), null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTapGesture(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New only accepts an empty argument list, and any argument raises an error.
			if (num == 0)
			{
				TapGesture o = new TapGesture();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TapGesture.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Taps(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TapGesture tapGesture = (TapGesture)obj;
			int taps = tapGesture.Taps;
			LuaDLL.lua_pushinteger(L, taps);
			result = 1;
		}
		catch (Exception e)
		{
			// When the object in stack slot 1 is nil, the cast passes but reading Taps throws, so
			// the error reports a nil index instead of the exception text.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Taps on a nil value");
		}
		return result;
	}
}
