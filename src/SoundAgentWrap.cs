/*
 * Exposes SoundAgent to Lua through the tolua binding. Register builds the class table, and each
 * callback reads its arguments from the Lua stack by position, calls the matching SoundAgent
 * method and returns the count of values it pushed back. A C# exception inside a callback is
 * caught and turned into a Lua error, so the script sees a failure instead of the exception
 * escaping into native code.
 */
using System;
using LuaInterface;

public class SoundAgentWrap
{
	/// <summary>
	/// Every RegFunction call has to sit between BeginClass and EndClass, which open and close the
	/// class table being filled.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SoundAgent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("PlayFightSound", new LuaCSFunction(SoundAgentWrap.PlayFightSound));
		L.RegFunction("PlayFightSound2", new LuaCSFunction(SoundAgentWrap.PlayFightSound2));
		L.RegFunction("PlayEffectSound", new LuaCSFunction(SoundAgentWrap.PlayEffectSound));
		L.RegFunction("PlayTalk", new LuaCSFunction(SoundAgentWrap.PlayTalk));
		// Lua == on two agents is routed to op_Equality, so it uses Unity's object comparison
		// instead of raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(SoundAgentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	#region Registered Function
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFightSound(IntPtr L)
	{
		try
		{
			// Exactly four stack values are required: the agent as self, the clip, the SoundInfo
			// and the volume. Any other count raises a Lua error before anything plays.
			ToLua.CheckArgsCount(L, 4);
			SoundAgent soundAgent = (SoundAgent)ToLua.CheckObject(L, 1, typeof(SoundAgent));
			UnityEngine.AudioClip sound = (UnityEngine.AudioClip)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
			QuadeNo.SoundInfo info = (QuadeNo.SoundInfo)ToLua.CheckObject(L, 3, typeof(QuadeNo.SoundInfo));
			// Lua numbers arrive as doubles and are narrowed to float here.
			float Volume = (float)LuaDLL.luaL_checknumber(L, 4);
			soundAgent.PlayFightSound(sound, info, Volume);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same four-argument shape as PlayFightSound; only the SoundAgent method called differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFightSound2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			SoundAgent soundAgent = (SoundAgent)ToLua.CheckObject(L, 1, typeof(SoundAgent));
			UnityEngine.AudioClip sound = (UnityEngine.AudioClip)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
			QuadeNo.SoundInfo info = (QuadeNo.SoundInfo)ToLua.CheckObject(L, 3, typeof(QuadeNo.SoundInfo));
			float Volume = (float)LuaDLL.luaL_checknumber(L, 4);
			soundAgent.PlayFightSound2(sound, info, Volume);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayEffectSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			SoundAgent soundAgent = (SoundAgent)ToLua.CheckObject(L, 1, typeof(SoundAgent));
			UnityEngine.AudioClip sound = (UnityEngine.AudioClip)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
			QuadeNo.SoundInfo info = (QuadeNo.SoundInfo)ToLua.CheckObject(L, 3, typeof(QuadeNo.SoundInfo));
			float Volume = (float)LuaDLL.luaL_checknumber(L, 4);
			soundAgent.PlayEffectSound(sound, info, Volume);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayTalk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			SoundAgent soundAgent = (SoundAgent)ToLua.CheckObject(L, 1, typeof(SoundAgent));
			UnityEngine.AudioClip sound = (UnityEngine.AudioClip)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
			QuadeNo.SoundInfo info = (QuadeNo.SoundInfo)ToLua.CheckObject(L, 3, typeof(QuadeNo.SoundInfo));
			float Volume = (float)LuaDLL.luaL_checknumber(L, 4);
			soundAgent.PlayTalk(sound, info, Volume);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed object compare equal to nil. An argument
			// that is not a UnityEngine.Object fails the cast and surfaces as a Lua error through
			// the catch.
			bool o = o1 == o2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	#endregion
}
