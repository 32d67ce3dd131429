/// <summary>
/// Exposes VoiceManagerYY.VoiceItem to Lua through ToLua: Lua code can construct an item with New,
/// convert it to a string, and read or write its content, fid and second fields. Register binds
/// each static callback under a Lua name between BeginClass and EndClass. Lua then invokes the
/// callbacks with a raw state pointer. Each callback reads its arguments from the Lua stack and
/// returns how many values it pushed. Any exception is turned into a Lua error rather than escaping
/// into native code.
/// </summary>
public class VoiceManagerYY_VoiceItemWrap
{
	public VoiceManagerYY_VoiceItemWrap()
	{
	}

	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they
	/// attach to the class table that BeginClass opens, which declares object as the base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VoiceManagerYY.VoiceItem), typeof(object), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(VoiceManagerYY_VoiceItemWrap._CreateVoiceManagerYY_VoiceItem));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // RegVar pairs a getter and a setter, so reading item.content in Lua runs get_content and
        // assigning to it runs set_content.
        L.RegVar("content", new LuaInterface.LuaCSFunction(VoiceManagerYY_VoiceItemWrap.get_content), new LuaInterface.LuaCSFunction(VoiceManagerYY_VoiceItemWrap.set_content));
        L.RegVar("fid", new LuaInterface.LuaCSFunction(VoiceManagerYY_VoiceItemWrap.get_fid), new LuaInterface.LuaCSFunction(VoiceManagerYY_VoiceItemWrap.set_fid));
        L.RegVar("second", new LuaInterface.LuaCSFunction(VoiceManagerYY_VoiceItemWrap.get_second), new LuaInterface.LuaCSFunction(VoiceManagerYY_VoiceItemWrap.set_second));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateVoiceManagerYY_VoiceItem(System.IntPtr L)
	{
		int result;
		try
		{
			// Only an argument-free call is accepted: VoiceItem.New() pushes one new object and
			// returns 1, while VoiceItem.New(5) sees a count of 1 and raises an error.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				VoiceManagerYY.VoiceItem o = new VoiceManagerYY.VoiceItem();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VoiceManagerYY.VoiceItem.New");
			}
		}
		catch (System.Exception e)
		{
			// Rethrows the C# exception as a Lua error, so the caller's pcall or error handler
			// sees it.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_content(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 holds the instance Lua passes as self when indexing a field.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceManagerYY.VoiceItem voiceItem = (VoiceManagerYY.VoiceItem)obj;
			string content = voiceItem.content;
			LuaInterface.LuaDLL.lua_pushstring(L, content);
			// A return of 1 tells Lua that one value, the string just pushed, is the result.
			result = 1;
		}
		catch (System.Exception e)
		{
			// A null obj means slot 1 gave no object, so the error reads as indexing a nil value
			// instead of the exception's own message.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index content on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fid(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceManagerYY.VoiceItem voiceItem = (VoiceManagerYY.VoiceItem)obj;
			string fid = voiceItem.fid;
			LuaInterface.LuaDLL.lua_pushstring(L, fid);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fid on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_second(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceManagerYY.VoiceItem voiceItem = (VoiceManagerYY.VoiceItem)obj;
			float second = voiceItem.second;
			// Lua numbers are doubles, so the float is widened before it is pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)second);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index second on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_content(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceManagerYY.VoiceItem voiceItem = (VoiceManagerYY.VoiceItem)obj;
			// The value being assigned sits in slot 2 and is read with CheckString. The callback
			// returns 0 because an assignment leaves nothing on the stack.
			voiceItem.content = LuaInterface.ToLua.CheckString(L, 2);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index content on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fid(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceManagerYY.VoiceItem voiceItem = (VoiceManagerYY.VoiceItem)obj;
			// Works like set_content, but stores the slot 2 string into fid.
			voiceItem.fid = LuaInterface.ToLua.CheckString(L, 2);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fid on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_second(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceManagerYY.VoiceItem voiceItem = (VoiceManagerYY.VoiceItem)obj;
			// luaL_checknumber raises a Lua error for a non-number and returns a double, which is
			// narrowed here to float. For example, assigning 0.1 stores the nearest float value.
			voiceItem.second = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			result = 0;
		}
		catch (System.Exception e)
		{
			// Uses the same nil-versus-message rule as the getters, so a setter called on nil
			// reports the field name.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index second on a nil value");
		}
		return result;
	}
}
