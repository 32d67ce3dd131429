/*
 * Exposes the MonoBehaviour-derived BaseQualitySetting to Lua: its quality and lifecycle methods,
 * GetInstanceID, Lua equality, string conversion and the eTag field. Each method callback demands
 * an exact argument count and a correctly typed self before forwarding the call. It returns the
 * number of values left on the Lua stack, which is 0 for void methods. The eTag accessors instead
 * read self without a type check, so a nil self produces a nil-index message. Every callback
 * converts C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class QuadeNo_QualitySetting_BaseQualitySettingWrap
{
	public static void Register(LuaState L)
	{
		// The second argument makes MonoBehaviour the Lua base class of this type.
		L.BeginClass(typeof(QuadeNo.QualitySetting.BaseQualitySetting), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("QualityChange", QualityChange);
		L.RegFunction("UpdateQuality", UpdateQuality);
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnDispose", OnDispose);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("GetInstanceID", GetInstanceID);
		// Binding __eq routes Lua's == on these objects to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("eTag", get_eTag, set_eTag);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QualityChange(IntPtr L)
	{
		try
		{
			// The count includes self, so QualityChange takes exactly one quality level after it.
			// A mismatch raises a Lua error before anything is called.
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)ToLua.CheckObject(L, 1, typeof(QuadeNo.QualitySetting.BaseQualitySetting));
			// CheckObject raises a Lua error if the second value is not a GameQualityLevel.
			QuadeNo.Managers.GameQualityLevel arg0 = (QuadeNo.Managers.GameQualityLevel)ToLua.CheckObject(L, 2, typeof(QuadeNo.Managers.GameQualityLevel));
			obj.QualityChange(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)ToLua.CheckObject(L, 1, typeof(QuadeNo.QualitySetting.BaseQualitySetting));
			obj.UpdateQuality();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)ToLua.CheckObject(L, 1, typeof(QuadeNo.QualitySetting.BaseQualitySetting));
			obj.Awake();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)ToLua.CheckObject(L, 1, typeof(QuadeNo.QualitySetting.BaseQualitySetting));
			obj.OnDispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)ToLua.CheckObject(L, 1, typeof(QuadeNo.QualitySetting.BaseQualitySetting));
			obj.OnDestroy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstanceID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)ToLua.CheckObject(L, 1, typeof(QuadeNo.QualitySetting.BaseQualitySetting));
			int o = obj.GetInstanceID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is neither nil nor a UnityEngine.Object
			// makes the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null,
			// and two nil arguments compare equal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)o;
			QuadeNo.QualitySetting.BaseQualitySetting.TagEnum ret = obj.eTag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// When self is nil, the cast gives null and reading obj.eTag throws a
			// NullReferenceException, which is reported with the nil-index text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index eTag on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eTag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			QuadeNo.QualitySetting.BaseQualitySetting obj = (QuadeNo.QualitySetting.BaseQualitySetting)o;
			// The new tag is type-checked as TagEnum before the assignment, so a rejected value
			// leaves eTag unchanged.
			QuadeNo.QualitySetting.BaseQualitySetting.TagEnum arg0 = (QuadeNo.QualitySetting.BaseQualitySetting.TagEnum)ToLua.CheckObject(L, 2, typeof(QuadeNo.QualitySetting.BaseQualitySetting.TagEnum));
			obj.eTag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index eTag on a nil value" : e.Message);
		}
	}
}
