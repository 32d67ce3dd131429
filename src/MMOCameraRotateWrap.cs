/*
 * Lets Lua scripts read and write two AnimationCurve fields and two float fields of an
 * MMOCameraRotate component through ToLua, and compare two such objects with ==. Register binds
 * each field name to a getter and a setter callback. Every callback takes the target object from
 * Lua stack slot 1, and a setter takes the new value from slot 2. Each callback returns how many
 * values it pushed, and any exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class MMOCameraRotateWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(global::MMOCameraRotate), typeof(UnityEngine.MonoBehaviour));
		// This uses UnityEngine.Object's overloaded ==, so Unity's own equality rules apply rather
		// than plain reference comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("m_XCurve", get_m_XCurve, set_m_XCurve);
		L.RegVar("m_YCurve", get_m_YCurve, set_m_YCurve);
		L.RegVar("m_XSpeed", get_m_XSpeed, set_m_XSpeed);
		L.RegVar("m_YSpeed", get_m_YSpeed, set_m_YSpeed);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			// Any argument count other than two throws, and the catch reports it as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			// The cast throws if an operand is not a UnityEngine.Object.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = lhs == rhs;
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because exactly one boolean was pushed.
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_XCurve(IntPtr L) {
		object o = null;

		try {
			// If slot 1 is nil, o stays null and reading the field throws. The catch then reports
			// "attempt to index m_XCurve on a nil value" instead of the raw exception message.
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			UnityEngine.AnimationCurve ret = obj.m_XCurve;
			ToLua.PushObject(L, ret);
			// Returns 1 for the single pushed curve.
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_XCurve on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_YCurve(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			UnityEngine.AnimationCurve ret = obj.m_YCurve;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_YCurve on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_XSpeed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			float ret = obj.m_XSpeed;
			// The float is widened to a Lua number, which is a double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_XSpeed on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_YSpeed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			float ret = obj.m_YSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_YSpeed on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_XCurve(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			// CheckObject rejects a slot 2 value that is not an AnimationCurve and raises a Lua
			// error.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.m_XCurve = arg0;
			// Returns 0 because a setter leaves no results on the stack.
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_XCurve on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_YCurve(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.m_YCurve = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_YCurve on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_XSpeed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			// luaL_checknumber raises an error for a non-number. The double is then narrowed to
			// float, so 0.1 is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_XSpeed = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_XSpeed on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_YSpeed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			MMOCameraRotate obj = (MMOCameraRotate)o;
			// This is the same number check and float narrowing as the m_XSpeed setter.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_YSpeed = arg0;
			return 0;
		}
		catch (Exception e) {
			// A nil receiver gives the fixed message, and any other failure passes through
			// e.Message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_YSpeed on a nil value" : e.Message);
		}
	}
}
