/*
 * Exposes a VoiceManagerYY component to Lua scripts through the tolua binding layer. Register
 * opens a Lua class table whose base is MonoBehaviour, binds each static wrapper as a method or
 * metamethod, adds getter and setter pairs for two delegate fields, then closes the table. Each
 * wrapper reads its arguments from the Lua stack by position, with the instance at index 1 as
 * supplied by colon-call syntax, and forwards them to the matching instance member. It then
 * returns how many results it pushed. Any .NET exception thrown along the way is caught and handed
 * to toluaL_exception, so it surfaces in Lua as an error instead of escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;

public class VoiceManagerYYWrap
{
	/// <summary>
	/// Registration must run between BeginClass and EndClass, since every RegFunction and RegVar
	/// call in between attaches to the VoiceManagerYY table being built.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VoiceManagerYY), typeof(MonoBehaviour), null);
		L.RegFunction("GetInstance", new LuaCSFunction(VoiceManagerYYWrap.GetInstance));
		L.RegFunction("initSdk", new LuaCSFunction(VoiceManagerYYWrap.initSdk));
		L.RegFunction("ImRecordVolume", new LuaCSFunction(VoiceManagerYYWrap.ImRecordVolume));
		L.RegFunction("logout", new LuaCSFunction(VoiceManagerYYWrap.logout));
		L.RegFunction("loginSdk", new LuaCSFunction(VoiceManagerYYWrap.loginSdk));
		L.RegFunction("SetHold", new LuaCSFunction(VoiceManagerYYWrap.SetHold));
		L.RegFunction("SetErrHold", new LuaCSFunction(VoiceManagerYYWrap.SetErrHold));
		L.RegFunction("SetPlayComplete", new LuaCSFunction(VoiceManagerYYWrap.SetPlayComplete));
		L.RegFunction("StartRecord", new LuaCSFunction(VoiceManagerYYWrap.StartRecord));
		L.RegFunction("SetMaxMessageLength", new LuaCSFunction(VoiceManagerYYWrap.SetMaxMessageLength));
		L.RegFunction("StopRecord", new LuaCSFunction(VoiceManagerYYWrap.StopRecord));
		L.RegFunction("PlayVoice", new LuaCSFunction(VoiceManagerYYWrap.PlayVoice));
		L.RegFunction("StopVoice", new LuaCSFunction(VoiceManagerYYWrap.StopVoice));
		L.RegFunction("DownVoice", new LuaCSFunction(VoiceManagerYYWrap.DownVoice));
		L.RegFunction("OnApplicationPause", new LuaCSFunction(VoiceManagerYYWrap.OnApplicationPause));
		L.RegFunction("SetMicVolume", new LuaCSFunction(VoiceManagerYYWrap.SetMicVolume));
		L.RegFunction("SetSpeakerVolume", new LuaCSFunction(VoiceManagerYYWrap.SetSpeakerVolume));
		// Binding __eq makes Lua's == on two wrapped objects go through op_Equality below rather
		// than comparing the userdata values directly.
		L.RegFunction("__eq", new LuaCSFunction(VoiceManagerYYWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Fields are exposed as properties: reading obj.onVolumeFunc in Lua calls the getter, and
		// assigning to it calls the setter.
		L.RegVar("onVolumeFunc", new LuaCSFunction(VoiceManagerYYWrap.get_onVolumeFunc), new LuaCSFunction(VoiceManagerYYWrap.set_onVolumeFunc));
		L.RegVar("onErrFunc", new LuaCSFunction(VoiceManagerYYWrap.get_onErrFunc), new LuaCSFunction(VoiceManagerYYWrap.set_onErrFunc));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback invoked from native Lua
	/// code; every wrapper below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInstance(IntPtr L)
	{
		int result;
		try
		{
			// Exactly zero arguments are accepted, so this must be called with a dot; a colon call
			// would pass the class table as an extra argument and fail the count check.
			ToLua.CheckArgsCount(L, 0);
			VoiceManagerYY o = VoiceManagerYY.GetInstance();
			ToLua.Push(L, o);
			// Returning 1 tells Lua that one value, the instance pushed above, is the call's
			// result.
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught .NET exception into a Lua error, so a failure here
			// never crosses the native boundary as a managed exception.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initSdk(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if index 1 is not a VoiceManagerYY, so calling with a
			// dot and omitting self fails here before initSdk runs.
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			voiceManagerYY.initSdk();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ImRecordVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			// ToVarObject accepts any Lua value, so no type is enforced for the second argument;
			// whatever it converts to is passed through as a plain object.
			object sign = ToLua.ToVarObject(L, 2);
			voiceManagerYY.ImRecordVolume(sign);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int logout(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			voiceManagerYY.logout();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loginSdk(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments are self plus three strings, so vm:loginSdk(a, b, c) maps a to name,
			// b to appid and c to appkey; because all three are strings, swapping their order in
			// Lua is not caught here.
			ToLua.CheckArgsCount(L, 4);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			string name = ToLua.CheckString(L, 2);
			string appid = ToLua.CheckString(L, 3);
			string appkey = ToLua.CheckString(L, 4);
			voiceManagerYY.loginSdk(name, appid, appkey);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHold(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			UnityAction<VoiceManagerYY.VoiceItem> value;
			// The callback may arrive as a raw Lua function, which DelegateFactory wraps in a
			// UnityAction<VoiceItem> that calls back into Lua, or as an already wrapped delegate
			// object, which is type-checked instead.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				value = (DelegateFactory.CreateDelegate(typeof(UnityAction<VoiceManagerYY.VoiceItem>), func) as UnityAction<VoiceManagerYY.VoiceItem>);
			}
			else
			{
				// CheckObject raises an error for a value of any other type, for example a number
				// passed where a callback is expected.
				value = (UnityAction<VoiceManagerYY.VoiceItem>)ToLua.CheckObject(L, 2, typeof(UnityAction<VoiceManagerYY.VoiceItem>));
			}
			voiceManagerYY.SetHold(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetErrHold(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			UnityAction<int> value;
			// Same two-way handling as SetHold, but the resulting delegate takes an int argument.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				value = (DelegateFactory.CreateDelegate(typeof(UnityAction<int>), func) as UnityAction<int>);
			}
			else
			{
				value = (UnityAction<int>)ToLua.CheckObject(L, 2, typeof(UnityAction<int>));
			}
			voiceManagerYY.SetErrHold(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlayComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			UnityAction value;
			// Same two-way handling again, producing a parameterless UnityAction.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				value = (DelegateFactory.CreateDelegate(typeof(UnityAction), func) as UnityAction);
			}
			else
			{
				value = (UnityAction)ToLua.CheckObject(L, 2, typeof(UnityAction));
			}
			voiceManagerYY.SetPlayComplete(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartRecord(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			voiceManagerYY.StartRecord();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMaxMessageLength(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9 becomes
			// 2 and -1.5 becomes -1 before SetMaxMessageLength sees it.
			int maxMessageLength = (int)LuaDLL.luaL_checknumber(L, 2);
			voiceManagerYY.SetMaxMessageLength(maxMessageLength);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopRecord(IntPtr L)
	{
		int result;
		try
		{
			// StopRecord takes a boolean at index 2; luaL_checkboolean raises an error for any
			// non-boolean value, so 0 or nil is rejected rather than treated as false.
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			voiceManagerYY.StopRecord(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayVoice(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			voiceManagerYY.PlayVoice();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopVoice(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			voiceManagerYY.StopVoice();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DownVoice(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			// CheckString requires a string at index 2 and raises an error otherwise; the id is
			// forwarded unchanged to DownVoice.
			string id = ToLua.CheckString(L, 2);
			voiceManagerYY.DownVoice(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnApplicationPause(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			// Lua passes the pause state explicitly here, and it is forwarded the same way
			// StopRecord's flag is.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			voiceManagerYY.OnApplicationPause(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMicVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			// The same truncating cast applies to volumes, so 80.6 is passed as 80.
			int vol = (int)LuaDLL.luaL_checknumber(L, 2);
			voiceManagerYY.SetMicVolume(vol);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSpeakerVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)ToLua.CheckObject(L, 1, typeof(VoiceManagerYY));
			// Speaker volume follows the same argument rules as SetMicVolume above.
			int vol = (int)LuaDLL.luaL_checknumber(L, 2);
			voiceManagerYY.SetSpeakerVolume(vol);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The casts throw InvalidCastException for a non-Unity value, which the catch reports
			// as a Lua error; for Unity objects, == uses Unity's overloaded equality, under which
			// a destroyed object compares equal to null.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			// The comparison result is pushed as a Lua boolean, and returning 1 makes it the value
			// of the == expression.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onVolumeFunc(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell whether index 1 resolved to an
		// object at all.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)obj;
			UnityAction<int> onVolumeFunc = voiceManagerYY.onVolumeFunc;
			ToLua.Push(L, onVolumeFunc);
			result = 1;
		}
		catch (Exception e)
		{
			// If index 1 is nil, obj stays null, the cast succeeds, and reading the field throws
			// NullReferenceException; the catch then reports "attempt to index onVolumeFunc on a
			// nil value" instead of the raw .NET message.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onVolumeFunc on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onErrFunc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)obj;
			UnityAction<int> onErrFunc = voiceManagerYY.onErrFunc;
			ToLua.Push(L, onErrFunc);
			result = 1;
		}
		catch (Exception e)
		{
			// Same error mapping as the onVolumeFunc getter, with the field name changed.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onErrFunc on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onVolumeFunc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)obj;
			UnityAction<int> onVolumeFunc;
			// The setter accepts either a Lua function, which is wrapped into a UnityAction<int>,
			// or an existing delegate object of that type; any other value raises an error through
			// CheckObject.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onVolumeFunc = (DelegateFactory.CreateDelegate(typeof(UnityAction<int>), func) as UnityAction<int>);
			}
			else
			{
				onVolumeFunc = (UnityAction<int>)ToLua.CheckObject(L, 2, typeof(UnityAction<int>));
			}
			// Plain assignment replaces whatever delegate was stored before instead of adding to
			// it.
			voiceManagerYY.onVolumeFunc = onVolumeFunc;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onVolumeFunc on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onErrFunc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VoiceManagerYY voiceManagerYY = (VoiceManagerYY)obj;
			UnityAction<int> onErrFunc;
			// Identical handling to set_onVolumeFunc, applied to the error callback field.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onErrFunc = (DelegateFactory.CreateDelegate(typeof(UnityAction<int>), func) as UnityAction<int>);
			}
			else
			{
				onErrFunc = (UnityAction<int>)ToLua.CheckObject(L, 2, typeof(UnityAction<int>));
			}
			voiceManagerYY.onErrFunc = onErrFunc;
			result = 0;
		}
		catch (Exception e)
		{
			// As in the other accessors, a nil instance produces the readable index message, and
			// any other failure passes its own exception message through.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onErrFunc on a nil value" : e.Message);
		}
		return result;
	}
}
