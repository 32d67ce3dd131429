/// <summary>
/// Exposes MusicManager to Lua scripts through the tolua runtime. Register builds a Lua class for
/// the type, chained to its Manager&lt;MusicManager&gt; base, that maps method names to the static
/// callbacks below and exposes two static fields as properties. Each method callback reads the
/// receiver from stack slot 1, converts and checks the remaining Lua arguments, calls the matching
/// C# member, pushes any result and returns how many values it left for Lua. Overloaded members are
/// chosen by argument count plus a type check of each slot. Every callback turns a C# exception
/// into a Lua error so it does not unwind through the native call.
/// </summary>
public class QuadeNo_Managers_MusicManagerWrap
{
	/// <summary>
	/// Every callback and Register are static, so an instance of this wrapper carries no state the
	/// bindings use.
	/// </summary>
	public QuadeNo_Managers_MusicManagerWrap()
	{
	}

	/// <summary>
	/// Lua code can reach these names on a MusicManager only after this has run against the
	/// LuaState. BeginClass and EndClass bracket all RegFunction and RegVar calls, so a new binding
	/// must be added between them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing the base type links the two Lua classes, so a lookup that finds no name
		// registered here can continue on the Manager<MusicManager> binding.
		L.BeginClass(typeof(QuadeNo.Managers.MusicManager), typeof(QuadeNo.Managers.Manager<QuadeNo.Managers.MusicManager>));
		// Each string is the key Lua scripts look up, so it must match what scripts call; the C#
		// callback it maps to is private and can be renamed without touching Lua.
		L.RegFunction("PlayUIMusic", PlayUIMusic);
		L.RegFunction("PlayPlayerTipMusic", PlayPlayerTipMusic);
		L.RegFunction("PlayPlayerTipMusic2", PlayPlayerTipMusic2);
		L.RegFunction("PlayUIPlayerMusic", PlayUIPlayerMusic);
		L.RegFunction("PlayUnloadMusic", PlayUnloadMusic);
		L.RegFunction("GetUnloadMusic", GetUnloadMusic);
		L.RegFunction("RemoveUnloadMusic", RemoveUnloadMusic);
		L.RegFunction("PlayTipMusic", PlayTipMusic);
		L.RegFunction("PlaySpeTipMusic", PlaySpeTipMusic);
		L.RegFunction("RemoveTipMusic", RemoveTipMusic);
		L.RegFunction("GetAudioClip", GetAudioClip);
		L.RegFunction("SetTipVolume", SetTipVolume);
		L.RegFunction("CleanAllTipMusic", CleanAllTipMusic);
		L.RegFunction("StopAllTipMusic", StopAllTipMusic);
		L.RegFunction("PlayTipVolumeTween", PlayTipVolumeTween);
		L.RegFunction("PlayTipVolumeTweenAsync", PlayTipVolumeTweenAsync);
		L.RegFunction("GetListener", GetListener);
		L.RegFunction("SetListener", SetListener);
		L.RegFunction("CleanAllMusic", CleanAllMusic);
		L.RegFunction("CloseAllMusic", CloseAllMusic);
		L.RegFunction("PlayVolumeTween", PlayVolumeTween);
		L.RegFunction("PlayBgMusic", PlayBgMusic);
		// The Lua-side name is registered exactly as spelled, so scripts must call
		// PlayBgMusicAysnc with this spelling for the lookup to succeed.
		L.RegFunction("PlayBgMusicAysnc", PlayBgMusicAysnc);
		L.RegFunction("PlayBgMusicByself", PlayBgMusicByself);
		L.RegFunction("StopBgMusic", StopBgMusic);
		L.RegFunction("StopTween", StopTween);
		L.RegFunction("PlayMusicTween", PlayMusicTween);
		L.RegFunction("SetBgVolume", SetBgVolume);
		L.RegFunction("CleanAllBgMusic", CleanAllBgMusic);
		L.RegFunction("PlayBgVolumeTween", PlayBgVolumeTween);
		L.RegFunction("PlayPlayerMusic", PlayPlayerMusic);
		L.RegFunction("PlayPlayerMusicAsync", PlayPlayerMusicAsync);
		L.RegFunction("StopPlayerMusic", StopPlayerMusic);
		L.RegFunction("CleanAllPlayerMusic", CleanAllPlayerMusic);
		L.RegFunction("SetPlayerVolume", SetPlayerVolume);
		L.RegFunction("PlayGuideMusic", PlayGuideMusic);
		L.RegFunction("SetGuideMusicVolume", SetGuideMusicVolume);
		L.RegFunction("CleanGuideMusic", CleanGuideMusic);
		// __eq makes Lua's == between two of these userdata values go through op_Equality below
		// instead of plain userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared tolua helper, so tostring() on a MusicManager in Lua yields
		// the object's C# string form.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// voiceRate is exposed as a float array and bgRate as a single number; both are static on
		// MusicManager, so a write through any reference changes the value for all of them.
		L.RegVar("voiceRate", get_voiceRate, set_voiceRate);
		L.RegVar("bgRate", get_bgRate, set_bgRate);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compilation emit a native entry point that the Lua VM
	/// can call; the int result is the number of values pushed for Lua, here 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayUIMusic(System.IntPtr L)
	{
		// The try block keeps a C# exception from escaping into the native Lua call; the catch
		// raises it as a Lua error.
		try
		{
			// Expects exactly two stack slots: the manager in index 1, as put there by a colon
			// call such as mgr:PlayUIMusic(name), and the name in index 2; any other count raises
			// a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when slot 1 does not hold a MusicManager, which
			// happens when the call is made on the wrong object.
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			arg0.PlayUIMusic(arg1);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error; its return value is
			// passed back only to fit the callback signature.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayPlayerTipMusic(System.IntPtr L)
	{
		try
		{
			// Three slots: manager, name, and a callback that takes an AudioSource.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// arg2 starts null and is filled by one of two branches depending on the Lua type in
			// slot 3.
			UnityEngine.Events.UnityAction<UnityEngine.AudioSource> arg2 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			// Anything other than a Lua function must already be a C# UnityAction<AudioSource>
			// userdata; CheckObject raises a Lua error for a value of some other type.
			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>));
			}
			else
			{
				// A plain Lua function is held as a LuaFunction and wrapped by DelegateFactory
				// into a UnityAction<AudioSource>, so the manager can call it as an ordinary C#
				// delegate, e.g. for mgr:PlayPlayerTipMusic(name, function(src) end).
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
				// The as-cast gives null instead of throwing if the factory returns a delegate of
				// another type.
				arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioSource>;
			}

			arg0.PlayPlayerTipMusic(arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayPlayerTipMusic2(System.IntPtr L)
	{
		try
		{
			// Four slots: manager, name, callback, and a number narrowed from Lua's double to
			// float.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Events.UnityAction<UnityEngine.AudioSource> arg2 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
				arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioSource>;
			}

			// luaL_checknumber raises a Lua error if slot 4 is not a number; narrowing to float
			// loses precision, e.g. 0.1 arrives as 0.100000001.
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			arg0.PlayPlayerTipMusic2(arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayUIPlayerMusic(System.IntPtr L)
	{
		try
		{
			// Same shape as PlayUIMusic: manager plus name, nothing returned.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			arg0.PlayUIPlayerMusic(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayUnloadMusic(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count; together with the type checks it picks one of
			// three C# overloads: 4 slots (name, bool, float), 5 (adds a callback) or 6 (adds an
			// int before the callback).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes tests slots from index 1 without raising errors, so a mismatch just falls
			// to the next branch; inside a branch the non-checking To* readers are used because
			// the types are already confirmed.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(bool), typeof(float)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				// The double from Lua is narrowed to float; e.g. 1.5 stays exactly 1.5.
				float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				arg0.PlayUnloadMusic(arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(bool), typeof(float), typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Events.UnityAction<UnityEngine.AudioSource> arg4 = null;
				LuaInterface.LuaTypes funcType5 = LuaInterface.LuaDLL.lua_type(L, 5);

				// Same two paths as in PlayPlayerTipMusic, but ToObject is enough because
				// CheckTypes has already accepted slot 5 as the delegate type.
				if (funcType5 != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					arg4 = (UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)LuaInterface.ToLua.ToObject(L, 5);
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 5);
					arg4 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioSource>;
				}

				arg0.PlayUnloadMusic(arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(bool), typeof(float), typeof(int), typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				// The (int) cast truncates toward zero, so a Lua value of 2.9 arrives as 2 and
				// -2.9 as -2.
				int arg4 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Events.UnityAction<UnityEngine.AudioSource> arg5 = null;
				LuaInterface.LuaTypes funcType6 = LuaInterface.LuaDLL.lua_type(L, 6);

				if (funcType6 != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					arg5 = (UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)LuaInterface.ToLua.ToObject(L, 6);
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 6);
					arg5 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioSource>;
				}

				arg0.PlayUnloadMusic(arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// No count and type shape matched, e.g. four slots whose third is a number rather
				// than a boolean; luaL_throw raises a Lua error that names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: QuadeNo.Managers.MusicManager.PlayUnloadMusic");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetUnloadMusic(System.IntPtr L)
	{
		try
		{
			// Two slots; one value is returned to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// The AudioSource the manager gives for this name is pushed as the call's single
			// result.
			UnityEngine.AudioSource o = arg0.GetUnloadMusic(arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveUnloadMusic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Returns nothing to Lua; what happens to the named entry is decided inside
			// MusicManager.
			arg0.RemoveUnloadMusic(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayTipMusic(System.IntPtr L)
	{
		try
		{
			// Three overloads by count: 3 slots (name, int), 4 (name, bool, int) or 5 (name, bool,
			// int, int); e.g. mgr:PlayTipMusic("x", true, 2) has 4 slots and takes the second
			// branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(int)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				// Fractional numbers are truncated, so 1.8 becomes 1.
				int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				arg0.PlayTipMusic(arg1, arg2);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(bool), typeof(int)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				int arg3 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				arg0.PlayTipMusic(arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(bool), typeof(int), typeof(int)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				int arg3 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				// Both int slots are truncated the same way, e.g. 3.5 and 0.9 arrive as 3 and 0.
				int arg4 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				arg0.PlayTipMusic(arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any other count, or a count with a wrong type in some slot, ends here with a Lua
				// error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: QuadeNo.Managers.MusicManager.PlayTipMusic");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlaySpeTipMusic(System.IntPtr L)
	{
		try
		{
			// Six fixed slots, each checked in order, so the first bad slot is the one the Lua
			// error reports.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checkboolean raises a Lua error when slot 3 is not a boolean.
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// Slots 4 and 5 are checked as numbers and then truncated to int, e.g. 3.7 becomes 3.
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.Events.UnityAction<UnityEngine.AudioSource> arg5 = null;
			LuaInterface.LuaTypes funcType6 = LuaInterface.LuaDLL.lua_type(L, 6);

			if (funcType6 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg5 = (UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 6);
				arg5 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioSource>;
			}

			// Nothing is pushed back, so any result has to reach Lua through the callback in slot
			// 6.
			arg0.PlaySpeTipMusic(arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveTipMusic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			arg0.RemoveTipMusic(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAudioClip(System.IntPtr L)
	{
		try
		{
			// The clip is not returned from this call; the only route for it back to Lua is the
			// UnityAction<AudioClip> passed in slot 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Events.UnityAction<UnityEngine.AudioClip> arg2 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (UnityEngine.Events.UnityAction<UnityEngine.AudioClip>)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioClip>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
				arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioClip>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioClip>;
			}

			// The return of 0 means the Lua call itself yields no values.
			arg0.GetAudioClip(arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTipVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			// The number is only narrowed to float; this wrapper applies no range check, so any
			// value, negative included, reaches SetTipVolume.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.SetTipVolume(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CleanAllTipMusic(System.IntPtr L)
	{
		try
		{
			// Only the receiver is allowed; extra arguments raise a Lua error instead of being
			// ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.CleanAllTipMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopAllTipMusic(System.IntPtr L)
	{
		try
		{
			// Same one-slot rule as CleanAllTipMusic, but it calls a different C# member.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.StopAllTipMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayTipVolumeTween(System.IntPtr L)
	{
		try
		{
			// Two overloads by count, both returning an AudioClip: 3 slots (name, float) or 4
			// (name, float, int).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(float)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.AudioClip o = arg0.PlayTipVolumeTween(arg1, arg2);
				// The clip is pushed and 1 is returned, so it becomes the result of the Lua call.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(float), typeof(int)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				// The extra slot is truncated to int, e.g. 2.6 becomes 2.
				int arg3 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				UnityEngine.AudioClip o = arg0.PlayTipVolumeTween(arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: QuadeNo.Managers.MusicManager.PlayTipVolumeTween");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayTipVolumeTweenAsync(System.IntPtr L)
	{
		try
		{
			// Dispatch matches PlayTipVolumeTween; this one also hands an AudioClip back to Lua
			// within the same call.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(float)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.AudioClip o = arg0.PlayTipVolumeTweenAsync(arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string), typeof(float), typeof(int)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int arg3 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				UnityEngine.AudioClip o = arg0.PlayTipVolumeTweenAsync(arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: QuadeNo.Managers.MusicManager.PlayTipVolumeTweenAsync");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetListener(System.IntPtr L)
	{
		try
		{
			// Receiver only; the AudioListener from the manager is pushed as the one result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			UnityEngine.AudioListener o = arg0.GetListener();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetListener(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			// CheckUnityObject requires a GameObject in slot 2 and raises a Lua error for other
			// types.
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			arg0.SetListener(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CleanAllMusic(System.IntPtr L)
	{
		try
		{
			// Receiver only; no values come back to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.CleanAllMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseAllMusic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.CloseAllMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayVolumeTween(System.IntPtr L)
	{
		try
		{
			// Four slots: manager, an AudioSource (e.g. one obtained from GetUnloadMusic), then
			// two numbers narrowed to float in C# parameter order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			UnityEngine.AudioSource arg1 = (UnityEngine.AudioSource)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioSource));
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			arg0.PlayVolumeTween(arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayBgMusic(System.IntPtr L)
	{
		try
		{
			// Three slots: manager, name and one number narrowed to float.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			arg0.PlayBgMusic(arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayBgMusicAysnc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// This callback is a UnityAction<UnityEngine.Object>, unlike the AudioSource callbacks
			// elsewhere, so a wrapped Lua function receives a general Unity object.
			UnityEngine.Events.UnityAction<UnityEngine.Object> arg3 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg3 = (UnityEngine.Events.UnityAction<UnityEngine.Object>)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.Events.UnityAction<UnityEngine.Object>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 4);
				arg3 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Object>), func) as UnityEngine.Events.UnityAction<UnityEngine.Object>;
			}

			arg0.PlayBgMusicAysnc(arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayBgMusicByself(System.IntPtr L)
	{
		try
		{
			// Four slots: manager, name, a boolean checked as a real boolean, and an AudioSource
			// callback.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			UnityEngine.Events.UnityAction<UnityEngine.AudioSource> arg3 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg3 = (UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 4);
				arg3 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioSource>;
			}

			// All three converted values are passed in slot order 2 to 4.
			arg0.PlayBgMusicByself(arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopBgMusic(System.IntPtr L)
	{
		try
		{
			// Two slots: manager and the name handed to StopBgMusic.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			arg0.StopBgMusic(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopTween(System.IntPtr L)
	{
		try
		{
			// Receiver only; StopTween takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.StopTween();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayMusicTween(System.IntPtr L)
	{
		try
		{
			// Two overloads by count: 2 slots (one float) or 3 (two floats); e.g.
			// mgr:PlayMusicTween(1) takes the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(float)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				arg0.PlayMusicTween(arg1);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(float), typeof(float)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				arg0.PlayMusicTween(arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, or a non-number in a float slot, raises a Lua error naming
				// PlayMusicTween.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: QuadeNo.Managers.MusicManager.PlayMusicTween");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBgVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			// The volume is narrowed to float with no range check in this wrapper.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.SetBgVolume(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CleanAllBgMusic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.CleanAllBgMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayBgVolumeTween(System.IntPtr L)
	{
		try
		{
			// Three slots: manager and two numbers narrowed to float, passed in slot order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			arg0.PlayBgVolumeTween(arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayPlayerMusic(System.IntPtr L)
	{
		try
		{
			// Two slots: manager and name; nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			arg0.PlayPlayerMusic(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayPlayerMusicAsync(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Here the function is passed on as a raw LuaFunction rather than wrapped in a
			// delegate; CheckLuaFunction raises a Lua error if slot 3 is not a function.
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			arg0.PlayPlayerMusicAsync(arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopPlayerMusic(System.IntPtr L)
	{
		try
		{
			// With only the receiver the parameterless overload runs; with a string in slot 2 the
			// name is passed on.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				arg0.StopPlayerMusic();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(QuadeNo.Managers.MusicManager), typeof(string)))
			{
				QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				arg0.StopPlayerMusic(arg1);
				return 0;
			}
			else
			{
				// Counts other than 1 or 2, or a non-string second slot, raise a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: QuadeNo.Managers.MusicManager.StopPlayerMusic");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CleanAllPlayerMusic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.CleanAllPlayerMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPlayerVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			// The number is narrowed to float with no range check before SetPlayerVolume.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.SetPlayerVolume(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayGuideMusic(System.IntPtr L)
	{
		try
		{
			// Three slots: manager, name and an AudioSource callback, converted the same way as in
			// PlayPlayerTipMusic.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Events.UnityAction<UnityEngine.AudioSource> arg2 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (UnityEngine.Events.UnityAction<UnityEngine.AudioSource>)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
				arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), func) as UnityEngine.Events.UnityAction<UnityEngine.AudioSource>;
			}

			arg0.PlayGuideMusic(arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGuideMusicVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			// Narrowed to float and passed on unchanged.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.SetGuideMusicVolume(arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CleanGuideMusic(System.IntPtr L)
	{
		try
		{
			// Receiver only; CleanGuideMusic takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Managers.MusicManager arg0 = (QuadeNo.Managers.MusicManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Managers.MusicManager));
			arg0.CleanGuideMusic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object without a type check; a value of another
			// type makes the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to null rather
			// than only by reference.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_voiceRate(System.IntPtr L)
	{
		try
		{
			// Nothing from the stack is read; the static float array itself is pushed as the
			// property value.
			LuaInterface.ToLua.Push(L, QuadeNo.Managers.MusicManager.voiceRate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bgRate(System.IntPtr L)
	{
		try
		{
			// bgRate is widened to the double Lua uses, so a stored 0.1f reads in Lua as about
			// 0.10000000149.
			LuaInterface.LuaDLL.lua_pushnumber(L, QuadeNo.Managers.MusicManager.bgRate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_voiceRate(System.IntPtr L)
	{
		try
		{
			// The assigned value sits at index 2, after the object the assignment was made on;
			// CheckNumberArray raises a Lua error unless it can read a float array there.
			float[] arg0 = LuaInterface.ToLua.CheckNumberArray<float>(L, 2);
			// The assignment replaces whatever array voiceRate held before.
			QuadeNo.Managers.MusicManager.voiceRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bgRate(System.IntPtr L)
	{
		try
		{
			// Index 2 holds the assigned number; it is narrowed to float and stored in the static
			// field, so every MusicManager reference sees the new value.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.Managers.MusicManager.bgRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
