/*
 * Exposes the Lui.LProgress component to Lua through tolua. Register declares the class with
 * MonoBehaviour as its base, then binds each Lua-visible method name and each field name to one of
 * the static callbacks below. Every callback reads its arguments from the Lua stack passed as L,
 * with the component in slot 1, calls the matching member, pushes any result and returns how many
 * values it pushed. Exceptions raised inside a callback are caught and handed to toluaL_exception,
 * so they surface in Lua as errors instead of propagating out of the callback. Register has to run
 * against a LuaState before scripts can use any of these names.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Only static members, no instance state: callbacks share nothing between calls except the Lua
/// stack each one receives.
/// </summary>
public class Lui_LProgressWrap
{
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base lets Lua lookups of names not registered here fall
		// through to the members already registered for the base type.
		L.BeginClass(typeof(Lui.LProgress), typeof(UnityEngine.MonoBehaviour), null);
		// The string is the name Lua scripts call, and it is kept identical to the C# member name
		// so scripts read like the C# API.
		L.RegFunction("GetMaskRectTrans", new LuaCSFunction(Lui_LProgressWrap.GetMaskRectTrans));
		L.RegFunction("GetRectTrans", new LuaCSFunction(Lui_LProgressWrap.GetRectTrans));
		L.RegFunction("StopAnim", new LuaCSFunction(Lui_LProgressWrap.StopAnim));
		L.RegFunction("setValue", new LuaCSFunction(Lui_LProgressWrap.setValue));
		L.RegFunction("getValue", new LuaCSFunction(Lui_LProgressWrap.getValue));
		L.RegFunction("getPercentage", new LuaCSFunction(Lui_LProgressWrap.getPercentage));
		L.RegFunction("startProgress", new LuaCSFunction(Lui_LProgressWrap.startProgress));
		L.RegFunction("runProgress", new LuaCSFunction(Lui_LProgressWrap.runProgress));
		// Binding op_Equality to the __eq metamethod makes the Lua == operator on two wrapped
		// components use Unity's equality instead of Lua's default comparison.
		L.RegFunction("__eq", new LuaCSFunction(Lui_LProgressWrap.op_Equality));
		// __tostring reuses the shared ToLua helper, so tostring(progress) in Lua needs no
		// per-class code.
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading progress.maxValue in Lua runs
		// get_maxValue and assigning to it runs set_maxValue.
		L.RegVar("maxValue", new LuaCSFunction(Lui_LProgressWrap.get_maxValue), new LuaCSFunction(Lui_LProgressWrap.set_maxValue));
		L.RegVar("minValue", new LuaCSFunction(Lui_LProgressWrap.get_minValue), new LuaCSFunction(Lui_LProgressWrap.set_minValue));
		L.RegVar("mask", new LuaCSFunction(Lui_LProgressWrap.get_mask), new LuaCSFunction(Lui_LProgressWrap.set_mask));
		L.RegVar("label", new LuaCSFunction(Lui_LProgressWrap.get_label), new LuaCSFunction(Lui_LProgressWrap.set_label));
		L.RegVar("processImg", new LuaCSFunction(Lui_LProgressWrap.get_processImg), new LuaCSFunction(Lui_LProgressWrap.set_processImg));
		L.RegVar("leanTweenType", new LuaCSFunction(Lui_LProgressWrap.get_leanTweenType), new LuaCSFunction(Lui_LProgressWrap.set_leanTweenType));
		L.RegVar("direction", new LuaCSFunction(Lui_LProgressWrap.get_direction), new LuaCSFunction(Lui_LProgressWrap.set_direction));
		L.RegVar("onProgress", new LuaCSFunction(Lui_LProgressWrap.get_onProgress), new LuaCSFunction(Lui_LProgressWrap.set_onProgress));
		L.RegVar("onProgressEnd", new LuaCSFunction(Lui_LProgressWrap.get_onProgressEnd), new LuaCSFunction(Lui_LProgressWrap.set_onProgressEnd));
		L.RegVar("style", new LuaCSFunction(Lui_LProgressWrap.get_style), new LuaCSFunction(Lui_LProgressWrap.set_style));
		// EndClass closes the class opened by BeginClass; every RegFunction and RegVar for this
		// type must come between the two calls.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable Lua C function; ahead-of-time compiled
	/// platforms need this attribute to hand static callbacks to native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMaskRectTrans(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the component itself, so a colon call such as
			// progress:GetMaskRectTrans() passes exactly 1; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not an LProgress, so the cast that
			// follows does not fail for a wrong type.
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			UnityEngine.RectTransform rectTransform = lProgress.GetMaskRectTrans();
			ToLua.Push(L, rectTransform);
			// The return value tells Lua how many results were pushed; here it is the single
			// RectTransform.
			result = 1;
		}
		catch (Exception e)
		{
			// Any exception from the checks or the component call is turned into a Lua error here;
			// the value returned is whatever toluaL_exception gives back.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRectTrans(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			UnityEngine.RectTransform rectTransform = lProgress.GetRectTrans();
			ToLua.Push(L, rectTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StopAnim(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			lProgress.StopAnim();
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setValue(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the component in slot 1 and the new value in slot 2.
			ToLua.CheckArgsCount(L, 2);
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			// luaL_checknumber raises a Lua error for a non-number and returns a double, which is
			// narrowed to float; for example a Lua 0.1 reaches setValue as roughly 0.100000001.
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			lProgress.setValue(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getValue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			float d = lProgress.getValue();
			// The float result is widened to a Lua number, and that widening loses nothing.
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getPercentage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			// Only the component's getPercentage call produces the number; the wrapper does no
			// scaling of its own.
			float d = lProgress.getPercentage();
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int startProgress(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments: the component plus two numbers, so progress:startProgress(0, 100)
			// passes the count check with 3.
			ToLua.CheckArgsCount(L, 3);
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			float current = (float)LuaDLL.luaL_checknumber(L, 2);
			float to = (float)LuaDLL.luaL_checknumber(L, 3);
			// Both numbers are narrowed to float as in setValue before being passed on, in stack
			// order: slot 2 first, slot 3 second.
			lProgress.startProgress(current, to);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int runProgress(IntPtr L)
	{
		int result;
		try
		{
			// Same argument shape and checks as startProgress; the two wrappers differ only in
			// which component member they call.
			ToLua.CheckArgsCount(L, 3);
			Lui.LProgress lProgress = (Lui.LProgress)ToLua.CheckObject(L, 1, typeof(Lui.LProgress));
			float current = (float)LuaDLL.luaL_checknumber(L, 2);
			float to = (float)LuaDLL.luaL_checknumber(L, 3);
			lProgress.runProgress(current, to);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here, so a value that is not a UnityEngine.Object makes
			// the cast throw, which the catch reports as a Lua error.
			Object obj = (Object)ToLua.ToObject(L, 1);
			Object obj2 = (Object)ToLua.ToObject(L, 2);
			// Unity's operator makes a destroyed object compare equal to null, so this result can
			// differ from a reference comparison.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxValue(IntPtr L)
	{
		// obj is declared outside the try so the catch block can tell whether slot 1 held nil.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil slot 1 gives a null reference that casts without error; the
			// NullReferenceException only comes on the member access below, and the catch then
			// reports it as indexing a nil value.
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			float maxValue = lProgress.maxValue;
			LuaDLL.lua_pushnumber(L, maxValue);
			result = 1;
		}
		catch (Exception e)
		{
			// When obj is null the error reads like a Lua nil-index error; otherwise the
			// exception's own message is used, for example a cast failure when slot 1 holds some
			// other type.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index maxValue on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			float minValue = lProgress.minValue;
			LuaDLL.lua_pushnumber(L, minValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index minValue on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mask(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// The component's current mask reference is pushed as is, with no check on it before
			// pushing.
			UnityEngine.UI.RectMask2D mask = lProgress.mask;
			ToLua.Push(L, mask);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index mask on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_label(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			UnityEngine.UI.Text label = lProgress.label;
			ToLua.Push(L, label);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index label on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_processImg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			UnityEngine.UI.Image processImg = lProgress.processImg;
			ToLua.Push(L, processImg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index processImg on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_leanTweenType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			LeanTweenType leanTweenType = lProgress.leanTweenType;
			// ToLua.Push picks the Lua representation from the static type, so LeanTweenType
			// values go through the overload matching that type.
			ToLua.Push(L, leanTweenType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index leanTweenType on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_direction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			Lui.ScrollDirection direction = lProgress.direction;
			ToLua.Push(L, direction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index direction on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onProgress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// The delegate currently stored on the component is pushed back to Lua, with no check
			// on it before pushing.
			UnityEngine.Events.UnityAction onProgress = lProgress.onProgress;
			ToLua.Push(L, onProgress);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onProgress on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onProgressEnd(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			UnityEngine.Events.UnityAction onProgressEnd = lProgress.onProgressEnd;
			ToLua.Push(L, onProgressEnd);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onProgressEnd on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_style(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			Lui.ProgressLabStyle style = lProgress.style;
			ToLua.Push(L, style);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index style on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters skip the argument-count check: slot 1 is the component and slot 2 the
			// assigned value.
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// The assigned number is narrowed to float in the same way as in setValue.
			float maxValue = (float)LuaDLL.luaL_checknumber(L, 2);
			lProgress.maxValue = maxValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index maxValue on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_minValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			float minValue = (float)LuaDLL.luaL_checknumber(L, 2);
			// minValue is stored as given; this wrapper does not compare it with maxValue.
			lProgress.minValue = minValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index minValue on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mask(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// CheckUnityObject verifies slot 2 against RectMask2D and raises a Lua error on a
			// mismatch before the field is touched.
			UnityEngine.UI.RectMask2D mask = (UnityEngine.UI.RectMask2D)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.RectMask2D));
			lProgress.mask = mask;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index mask on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// Slot 2 must pass the Text type check, so on a mismatch the component keeps its old
			// label.
			UnityEngine.UI.Text label = (UnityEngine.UI.Text)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Text));
			lProgress.label = label;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index label on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_processImg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// Slot 2 is checked as an Image before assignment; a failed check leaves processImg
			// unchanged.
			UnityEngine.UI.Image processImg = (UnityEngine.UI.Image)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Image));
			lProgress.processImg = processImg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index processImg on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_leanTweenType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// CheckObject with the target type rejects values of other types before the cast, so
			// the unboxing cast only sees a LeanTweenType.
			LeanTweenType leanTweenType = (LeanTweenType)ToLua.CheckObject(L, 2, typeof(LeanTweenType));
			lProgress.leanTweenType = leanTweenType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index leanTweenType on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_direction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// Same checked conversion as leanTweenType, against Lui.ScrollDirection.
			Lui.ScrollDirection direction = (Lui.ScrollDirection)ToLua.CheckObject(L, 2, typeof(Lui.ScrollDirection));
			lProgress.direction = direction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index direction on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onProgress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			UnityEngine.Events.UnityAction onProgress = null;
			// The type of slot 2 picks the conversion: a plain Lua function needs wrapping,
			// anything else must already be a delegate object.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				// DelegateFactory wraps the Lua function in a UnityAction, so C# code invoking
				// onProgress calls back into that Lua function.
				onProgress = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				// For non-function values, CheckObject raises a Lua error unless slot 2 converts
				// to a UnityAction.
				onProgress = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			// Plain assignment replaces whatever delegate was stored before; it does not add to
			// it, so setting a new callback drops the previous one.
			lProgress.onProgress = onProgress;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onProgress on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onProgressEnd(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			UnityEngine.Events.UnityAction onProgressEnd = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				// Same wrapping as for onProgress: a Lua function becomes a UnityAction that calls
				// back into Lua when invoked.
				onProgressEnd = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
			}
			else
			{
				onProgressEnd = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			// As with onProgress, this replaces the previously stored end callback instead of
			// adding to it.
			lProgress.onProgressEnd = onProgressEnd;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onProgressEnd on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_style(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LProgress lProgress = (Lui.LProgress)obj;
			// Slot 2 must convert to Lui.ProgressLabStyle; otherwise CheckObject raises a Lua
			// error and style is left unchanged.
			Lui.ProgressLabStyle style = (Lui.ProgressLabStyle)ToLua.CheckObject(L, 2, typeof(Lui.ProgressLabStyle));
			lProgress.style = style;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index style on a nil value" : e.Message);
		}
		return result;
	}
}
