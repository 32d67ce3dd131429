/*
 * Exposes the Unity component Ft_HUDText to a ToLua-based Lua state, so Lua scripts can call its
 * WorldToUI, Create, Hide, Show and CleanAll methods, compare instances, and read or write a dozen
 * of its fields. Register must run against the LuaState first; it binds each Lua-visible name to
 * one of the static callbacks below. Each callback runs when Lua invokes the bound name. It reads
 * the instance and any arguments from the Lua stack, forwards to the component, pushes any result,
 * and turns a thrown exception into a Lua error through LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class Ft_HUDTextWrap
{
	/// <summary>
	/// Runs once per LuaState, before any Lua code touches Ft_HUDText. Every RegFunction and RegVar
	/// call must sit between BeginClass and EndClass, because they attach to the class table that
	/// BeginClass opens.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua lookups that miss here fall through to
		// the base class bindings. The null argument means no alternate Lua name is given.
		L.BeginClass(typeof(Ft_HUDText), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("WorldToUI", WorldToUI);
		L.RegFunction("Create", Create);
		L.RegFunction("Hide", Hide);
		L.RegFunction("Show", Show);
		L.RegFunction("CleanAll", CleanAll);
		// __eq and __tostring are Lua metamethods, so the == operator and tostring() on an
		// Ft_HUDText userdata route to op_Equality and ToLua's generic string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter, so reading obj.speedCurve
		// in Lua calls get_speedCurve and assigning it calls set_speedCurve. The Lua names match
		// the C# field names exactly, including their spelling.
		L.RegVar("speedCurve", get_speedCurve, set_speedCurve);
		L.RegVar("nName", get_nName, set_nName);
		L.RegVar("fllowTarget", get_fllowTarget, set_fllowTarget);
		L.RegVar("Offset", get_Offset, set_Offset);
		L.RegVar("OffsetB", get_OffsetB, set_OffsetB);
		L.RegVar("FadeDelayTime", get_FadeDelayTime, set_FadeDelayTime);
		L.RegVar("FadeSpeed", get_FadeSpeed, set_FadeSpeed);
		L.RegVar("floatSpeed", get_floatSpeed, set_floatSpeed);
		L.RegVar("HideDistance", get_HideDistance, set_HideDistance);
		L.RegVar("MaxViewAngle", get_MaxViewAngle, set_MaxViewAngle);
		L.RegVar("AutoDirection", get_AutoDirection, set_AutoDirection);
		L.RegVar("m_Cam", get_m_Cam, set_m_Cam);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time platforms
	/// need before they can hand it to Lua. The int result is how many values the method left on
	/// the Lua stack for the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WorldToUI(IntPtr L)
	{
		try
		{
			// The count includes the instance, because a Lua call like obj:WorldToUI(pos) passes
			// obj at stack index 1 and pos at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Ft_HUDText obj = (Ft_HUDText)LuaInterface.ToLua.CheckObject(L, 1, typeof(Ft_HUDText));
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			// The result is pushed as one return value, which is why the method returns 1.
			UnityEngine.Vector3 o = obj.WorldToUI(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Eleven stack slots are required: the instance at index 1 and the ten forwarded
			// arguments at indices 2 through 11, in the order Create declares them.
			LuaInterface.ToLua.CheckArgsCount(L, 11);
			Ft_HUDText obj = (Ft_HUDText)LuaInterface.ToLua.CheckObject(L, 1, typeof(Ft_HUDText));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
			// Lua numbers arrive as doubles, and the cast to int truncates toward zero, so a Lua
			// value of 3.7 reaches Create as 3 and -2.9 as -2.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
			// Unlike the Transform at index 4, which goes through CheckUnityObject, the
			// FT_Guidance argument is checked as a plain object of that type.
			FT_Guidance arg6 = (FT_Guidance)LuaInterface.ToLua.CheckObject(L, 8, typeof(FT_Guidance));
			string arg7 = LuaInterface.ToLua.CheckString(L, 9);
			float arg8 = (float)LuaDLL.luaL_checknumber(L, 10);
			float arg9 = (float)LuaDLL.luaL_checknumber(L, 11);
			// Create returns nothing to Lua, so zero values are reported.
			obj.Create(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
			return 0;
		}
		catch (Exception e)
		{
			// Any exception thrown by argument checks or by Create itself is handed to
			// toluaL_exception, which raises it as a Lua error. Its return value is passed
			// straight back to the caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			// Hide, Show and CleanAll all take only the instance, so exactly one stack slot is
			// accepted and a call with an extra argument fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Ft_HUDText obj = (Ft_HUDText)LuaInterface.ToLua.CheckObject(L, 1, typeof(Ft_HUDText));
			obj.Hide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Ft_HUDText obj = (Ft_HUDText)LuaInterface.ToLua.CheckObject(L, 1, typeof(Ft_HUDText));
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CleanAll(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Ft_HUDText obj = (Ft_HUDText)LuaInterface.ToLua.CheckObject(L, 1, typeof(Ft_HUDText));
			obj.CleanAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object rather than Ft_HUDText. If either one
			// is some other kind of object, the cast throws and the exception path reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to null, and two references are equal only when they name the same Unity
			// object.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_speedCurve(IntPtr L)
	{
		// o is declared outside the try so the catch block can tell a nil instance apart from
		// other failures.
		object o = null;

		try
		{
			// ToObject does not type-check. If Lua passes nil, o is null and the cast succeeds, so
			// the failure only appears at the field access on the next lines.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			UnityEngine.AnimationCurve ret = obj.speedCurve;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Worked case: reading speedCurve from a nil value leaves o null, the field access
			// throws NullReferenceException, and Lua sees "attempt to index speedCurve on a nil
			// value". If o is a non-null object of the wrong type, the cast throws instead, and
			// that exception's own message is used.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index speedCurve on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			string ret = obj.nName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fllowTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			bool ret = obj.fllowTarget;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fllowTarget on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			UnityEngine.Vector3 ret = obj.Offset;
			// Vector3 is a struct, so ret is a copy. Changing the pushed vector in Lua never
			// alters obj.Offset until it is assigned back through set_Offset.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Offset on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OffsetB(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			UnityEngine.Vector3 ret = obj.OffsetB;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OffsetB on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FadeDelayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float ret = obj.FadeDelayTime;
			// The float widens to a Lua number (a double) without loss, so it reads back exactly
			// as it was stored.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FadeDelayTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FadeSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float ret = obj.FadeSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FadeSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_floatSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float ret = obj.floatSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index floatSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HideDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float ret = obj.HideDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HideDistance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxViewAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float ret = obj.MaxViewAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxViewAngle on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			bool ret = obj.AutoDirection;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AutoDirection on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_Cam(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			// The camera goes through Push rather than PushObject, the call used for the
			// AnimationCurve getter.
			UnityEngine.Camera ret = obj.m_Cam;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_Cam on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_speedCurve(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters take the instance at index 1 and the new value at index 2, which matches the
			// two-argument call Lua makes for a field assignment.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			// The new value is checked against AnimationCurve before the field is touched. A value
			// of the wrong type therefore leaves speedCurve unchanged.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.speedCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index speedCurve on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.nName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fllowTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			// Only a Lua boolean is accepted for fllowTarget. Assigning a number or a string
			// raises an error and leaves the field as it was.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fllowTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fllowTarget on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			// Offset is replaced as a whole. Setting one component in Lua means reading the
			// vector, editing it, and assigning all of it back here.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.Offset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Offset on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OffsetB(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.OffsetB = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OffsetB on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FadeDelayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			// The Lua number is narrowed to float, so a value with more precision than a float
			// holds is rounded before it is stored in FadeDelayTime.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FadeDelayTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FadeDelayTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FadeSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FadeSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FadeSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_floatSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.floatSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index floatSpeed on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HideDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.HideDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HideDistance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxViewAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxViewAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxViewAngle on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AutoDirection on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_Cam(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Ft_HUDText obj = (Ft_HUDText)o;
			// CheckUnityObject requires a Camera at index 2, the same kind of check Create uses
			// for its Transform argument.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Camera));
			obj.m_Cam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// A nil instance yields the same "attempt to index m_Cam on a nil value" message as
			// the getter. Any other failure passes its exception message through unchanged.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_Cam on a nil value" : e.Message);
		}
	}
}
