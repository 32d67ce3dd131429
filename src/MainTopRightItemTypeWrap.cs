/*
 * Binds the MainTopRightItemType component to Lua as a class under MonoBehaviour, with equality,
 * string conversion and a readable and writable Type property. Each callback does its work inside
 * try and passes any exception to toluaL_exception, which turns it into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MainTopRightItemTypeWrap
{
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class table to that type's binding.
		L.BeginClass(typeof(MainTopRightItemType), typeof(MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Type", get_Type, set_Type);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to null.
			bool o = lhs == rhs;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		// Declared outside try so the catch can tell a nil receiver from other failures and report
		// the nil-index message instead.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MainTopRightItemType mainTopRightItemType = (MainTopRightItemType)o;
			MainTopRightItemType.TopRightType type = mainTopRightItemType.Type;
			ToLua.Push(L, type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainTopRightItemType mainTopRightItemType = (MainTopRightItemType)obj;
			// Argument 2 must be a TopRightType; CheckObject rejects other values.
			MainTopRightItemType.TopRightType type = (MainTopRightItemType.TopRightType)ToLua.CheckObject(L, 2, typeof(MainTopRightItemType.TopRightType));
			mainTopRightItemType.Type = type;
			// A setter leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Type on a nil value");
		}
	}
}
