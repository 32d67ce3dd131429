/*
 * Exposes Ft_ExpShow components to Lua scripts through ToLua: Register builds a class table whose
 * methods and field accessors are the static callbacks below. Each callback reads its arguments
 * from the Lua stack at L, checks their count and types, and forwards the call to the Ft_ExpShow
 * instance in slot 1. It then returns how many values it pushed back. A C# exception inside a
 * callback is caught and turned into a Lua error by toluaL_exception, so the failure reaches the
 * calling script instead of unwinding through native code.
 */
using LuaInterface;
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class Ft_ExpShowWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass so that it lands in
	/// this class table, and MonoBehaviour is named as the base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Ft_ExpShow), typeof(MonoBehaviour), null);
		L.RegFunction("SetSpeed", new LuaCSFunction(Ft_ExpShowWrap.SetSpeed));
		L.RegFunction("Create", new LuaCSFunction(Ft_ExpShowWrap.Create));
		L.RegFunction("GetMTextObj", new LuaCSFunction(Ft_ExpShowWrap.GetMTextObj));
		L.RegFunction("Hide", new LuaCSFunction(Ft_ExpShowWrap.Hide));
		L.RegFunction("Show", new LuaCSFunction(Ft_ExpShowWrap.Show));
		L.RegFunction("CleanAll", new LuaCSFunction(Ft_ExpShowWrap.CleanAll));
		// __eq makes Lua's == on two wrapped objects use the Unity comparison in op_Equality
		// instead of plain userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Ft_ExpShowWrap.op_Equality));
		// tostring on an instance reuses ToLua's shared op_ToString callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua reads and writes the field with dot
		// syntax, e.g. obj.gap = 2 calls set_gap.
		L.RegVar("alphaSpeed", new LuaCSFunction(Ft_ExpShowWrap.get_alphaSpeed), new LuaCSFunction(Ft_ExpShowWrap.set_alphaSpeed));
		L.RegVar("spdFactorFast", new LuaCSFunction(Ft_ExpShowWrap.get_spdFactorFast), new LuaCSFunction(Ft_ExpShowWrap.set_spdFactorFast));
		L.RegVar("spdFactorNormal", new LuaCSFunction(Ft_ExpShowWrap.get_spdFactorNormal), new LuaCSFunction(Ft_ExpShowWrap.set_spdFactorNormal));
		L.RegVar("spdFactorLow", new LuaCSFunction(Ft_ExpShowWrap.get_spdFactorLow), new LuaCSFunction(Ft_ExpShowWrap.set_spdFactorLow));
		L.RegVar("gap", new LuaCSFunction(Ft_ExpShowWrap.get_gap), new LuaCSFunction(Ft_ExpShowWrap.set_gap));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT-compiled builds hand this static method to native Lua as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSpeed(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: the instance from a colon call obj:SetSpeed(s), plus the speed. Any other
			// count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)ToLua.CheckObject(L, 1, typeof(Ft_ExpShow));
			// luaL_checknumber raises a Lua error for a non-number and returns a double, which the
			// cast narrows to float.
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			ft_ExpShow.SetSpeed(speed);
			// No values are pushed, so the Lua call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// The caught exception becomes a Lua error, and the callback returns whatever
			// toluaL_exception returns.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		int result;
		try
		{
			// Five slots are self plus a string and three numbers, so obj:Create("x", 1, 2, 3)
			// passes the check and obj:Create("x", 1, 2) fails it.
			ToLua.CheckArgsCount(L, 5);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)ToLua.CheckObject(L, 1, typeof(Ft_ExpShow));
			string text = ToLua.CheckString(L, 2);
			float value1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float value2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float value3 = (float)LuaDLL.luaL_checknumber(L, 5);
			// Arguments are forwarded in stack order; what the three numbers mean is decided by
			// Ft_ExpShow.Create.
			ft_ExpShow.Create(text, value1, value2, value3);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetMTextObj(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)ToLua.CheckObject(L, 1, typeof(Ft_ExpShow));
			Ft_ExpText mtextObj = ft_ExpShow.GetMTextObj();
			// The result is pushed through the UnityEngine.Object overload, and the 1 that follows
			// tells Lua one value was returned.
			ToLua.Push(L, (Object)mtextObj);
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		int result;
		try
		{
			// Only self is accepted; extra arguments are an error rather than ignored.
			ToLua.CheckArgsCount(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)ToLua.CheckObject(L, 1, typeof(Ft_ExpShow));
			ft_ExpShow.Hide();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)ToLua.CheckObject(L, 1, typeof(Ft_ExpShow));
			ft_ExpShow.Show();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CleanAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)ToLua.CheckObject(L, 1, typeof(Ft_ExpShow));
			// Like Hide and Show, this passes nothing but the instance and returns no values to
			// Lua.
			ft_ExpShow.CleanAll();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and that surfaces as a Lua error.
			Object obj = (Object)ToLua.ToObject(L, 1);
			Object obj2 = (Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// null instead of being compared only by reference.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_alphaSpeed(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver apart from other
		// failures.
		object obj = null;
		int result;
		try
		{
			// Getters skip the argument-count check and read only slot 1.
			obj = ToLua.ToObject(L, 1);
			// Casting null succeeds, and the field read on the next line then throws. For example,
			// reading alphaSpeed from nil reaches the catch with obj still null and reports the
			// nil-index message.
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			float alphaSpeed = ft_ExpShow.alphaSpeed;
			// The float is pushed as a Lua number, and returning 1 hands that single value back.
			LuaDLL.lua_pushnumber(L, alphaSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			// A non-null obj of the wrong type fails the cast, and the exception's own message is
			// reported instead.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index alphaSpeed on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_spdFactorFast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			// Same pattern as get_alphaSpeed; only the field and the message text differ.
			float spdFactorFast = ft_ExpShow.spdFactorFast;
			LuaDLL.lua_pushnumber(L, spdFactorFast);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index spdFactorFast on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_spdFactorNormal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			float spdFactorNormal = ft_ExpShow.spdFactorNormal;
			LuaDLL.lua_pushnumber(L, spdFactorNormal);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index spdFactorNormal on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_spdFactorLow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			float spdFactorLow = ft_ExpShow.spdFactorLow;
			LuaDLL.lua_pushnumber(L, spdFactorLow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index spdFactorLow on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			// gap follows the same read-and-push path as the other float getters.
			float gap = ft_ExpShow.gap;
			LuaDLL.lua_pushnumber(L, gap);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gap on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_alphaSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			// The new value is in slot 2. For example, obj.alphaSpeed = 0.5 arrives as (obj, 0.5),
			// and a non-number raises a Lua error before the field changes.
			float alphaSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			ft_ExpShow.alphaSpeed = alphaSpeed;
			// Setters push nothing, so they return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index alphaSpeed on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_spdFactorFast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			float spdFactorFast = (float)LuaDLL.luaL_checknumber(L, 2);
			// The double from Lua is narrowed to float before the assignment, as in every setter
			// here.
			ft_ExpShow.spdFactorFast = spdFactorFast;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index spdFactorFast on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_spdFactorNormal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			float spdFactorNormal = (float)LuaDLL.luaL_checknumber(L, 2);
			// The assignment happens only after both the cast and the number check succeed, so a
			// failed call leaves the field unchanged.
			ft_ExpShow.spdFactorNormal = spdFactorNormal;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index spdFactorNormal on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_spdFactorLow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			float spdFactorLow = (float)LuaDLL.luaL_checknumber(L, 2);
			// A nil receiver fails here on the field write and reports the spdFactorLow nil-index
			// message.
			ft_ExpShow.spdFactorLow = spdFactorLow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index spdFactorLow on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Ft_ExpShow ft_ExpShow = (Ft_ExpShow)obj;
			float gap = (float)LuaDLL.luaL_checknumber(L, 2);
			// gap is written directly on the component; this wrapper applies no range check.
			ft_ExpShow.gap = gap;
			result = 0;
		}
		catch (Exception e)
		{
			// As in every accessor, a nil receiver gets a Lua-style index message, and other
			// failures keep the exception text.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gap on a nil value" : e.Message);
		}
		return result;
	}
}
