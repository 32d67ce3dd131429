/// <summary>
/// Exposes the fight controller type to Lua scripts through the tolua binding layer. Register must
/// run against a LuaState before any script can use the class; it declares the class under a
/// MonoBehaviour base and maps each Lua-visible name to one of the static callbacks below. Each
/// callback reads its arguments from the Lua stack and forwards the call or field access to a
/// FightProgram object or its static members. It then pushes any result and returns how many values
/// it pushed. Exceptions are turned into Lua errors rather than escaping into the native caller.
/// </summary>
public class QuadeNo_Fight_FightProgramWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base type links this binding to the base class binding, so
		// members not registered here are looked up there.
		L.BeginClass(typeof(QuadeNo.Fight.FightProgram), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("InstallFight", InstallFight);
		L.RegFunction("OutWriteTxt", OutWriteTxt);
		L.RegFunction("GetTransfom", GetTransfom);
		L.RegFunction("GetEffectTransfom", GetEffectTransfom);
		L.RegFunction("GetBufferTransfom", GetBufferTransfom);
		// __eq is the Lua equality metamethod, so a == b between two wrapped objects in Lua lands
		// in op_Equality instead of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback, so fp.debugClient = true in Lua routes
		// to set_debugClient and reading it routes to get_debugClient.
		L.RegVar("debugClient", get_debugClient, set_debugClient);
		L.RegVar("debugServer", get_debugServer, set_debugServer);
		L.RegVar("printLog", get_printLog, set_printLog);
		L.RegVar("hurtArea", get_hurtArea, set_hurtArea);
		L.RegVar("closeEffect", get_closeEffect, set_closeEffect);
		L.RegVar("closeClentRespose", get_closeClentRespose, set_closeClentRespose);
		L.RegVar("writeOutBroascat", get_writeOutBroascat, set_writeOutBroascat);
		// Passing null as the setter makes Instance read-only from Lua; assigning to it has no C#
		// callback to reach.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("SwithEffects", get_SwithEffects, set_SwithEffects);
		L.EndClass();
	}
	/// <summary>
	/// Marks the method as a LuaCSFunction callback that the native Lua runtime invokes; every
	/// callback in this class carries the same attribute.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InstallFight(System.IntPtr L)
	{
		try
		{
			// Zero arguments are expected because this is a static call, so Lua must use
			// FightProgram.InstallFight() with a dot; a colon call passes the class as an argument
			// and fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			QuadeNo.Fight.FightProgram.InstallFight();
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch (System.Exception E)
		{
			// Any exception, including a failed argument count check, is reported back as a Lua
			// error instead of propagating through the native callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, E);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OutWriteTxt(System.IntPtr L)
	{
		try
		{
			// Two arguments are the instance at index 1 and the text at index 2, which matches Lua
			// colon syntax fp:OutWriteTxt(s).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject validates the type of stack slot 1, so a wrong or missing instance fails
			// here before the method runs.
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Fight.FightProgram));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OutWriteTxt(arg0);
			return 0;
		}
		catch (System.Exception E)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, E);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTransfom(System.IntPtr L)
	{
		try
		{
			// Only the instance is expected, because GetTransfom takes no further arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Fight.FightProgram));
			UnityEngine.Transform o = obj.GetTransfom();
			LuaInterface.ToLua.Push(L, o);
			// One value, the Transform pushed just above, is handed back to Lua.
			return 1;
		}
		catch (System.Exception E)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, E);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEffectTransfom(System.IntPtr L)
	{
		try
		{
			// Follows the same one-argument pattern as GetTransfom and returns the effect
			// transform instead.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Fight.FightProgram));
			UnityEngine.Transform o = obj.GetEffectTransfom();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception E)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, E);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBufferTransfom(System.IntPtr L)
	{
		try
		{
			// Follows the same one-argument pattern as GetTransfom and returns the buffer
			// transform instead.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.Fight.FightProgram));
			UnityEngine.Transform o = obj.GetBufferTransfom();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception E)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, E);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes this
			// cast throw and the comparison fails as a Lua error; nil converts to null and
			// compares normally.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil, unlike a plain reference comparison.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception E)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, E);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_debugClient(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether the receiver was nil.
		object o = null;
		try
		{
			// Getters use ToObject rather than CheckObject. A nil receiver casts to null and then
			// throws on the field read, while a value of another type throws on the cast.
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.debugClient;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// When the receiver was nil, the message is replaced with a Lua-style indexing error;
			// for example, reading fp.debugClient with fp == nil reports "attempt to index
			// debugClient on a nil value". Otherwise the original exception message is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index debugClient on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_debugServer(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.debugServer;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This getter has the same nil-receiver handling as get_debugClient; only the field
			// and the message text differ.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index debugServer on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_printLog(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.printLog;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index printLog on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hurtArea(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.hurtArea;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The field name in this message is a plain string, so renaming the variable in
			// Register means updating this text too.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hurtArea on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeEffect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.closeEffect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index closeEffect on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeClentRespose(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.closeClentRespose;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index closeClentRespose on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_writeOutBroascat(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.writeOutBroascat;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index writeOutBroascat on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance is static, so no receiver is read from the stack and any arguments Lua
			// passes are ignored.
			LuaInterface.ToLua.Push(L, QuadeNo.Fight.FightProgram.Instance);
			return 1;
		}
		catch (System.Exception E)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, E);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SwithEffects(System.IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver comes from index 1 unchecked, so the same nil and wrong-type behaviour
			// as the other getters applies.
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool ret = obj.SwithEffects;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SwithEffects on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_debugClient(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Setters receive the instance at index 1 and the new value at index 2, as in
			// fp.debugClient = true.
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			// luaL_checkboolean rejects a non-boolean value, so assigning 1 or "true" from Lua
			// raises an error and leaves the field unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.debugClient = arg0;
			// The assignment pushes nothing, so 0 results are returned.
			return 0;
		}
		catch (System.Exception e)
		{
			// A nil receiver gets the same indexing message the matching getter produces.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index debugClient on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_debugServer(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.debugServer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index debugServer on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_printLog(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.printLog = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index printLog on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hurtArea(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// As in every setter here, the field is written only after both the receiver cast and
			// the boolean check succeed.
			obj.hurtArea = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hurtArea on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeEffect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.closeEffect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index closeEffect on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeClentRespose(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The value is stored directly on the instance with no further validation beyond the
			// boolean type check.
			obj.closeClentRespose = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index closeClentRespose on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_writeOutBroascat(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.writeOutBroascat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index writeOutBroascat on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_SwithEffects(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.Fight.FightProgram obj = (QuadeNo.Fight.FightProgram)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SwithEffects = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The error text keeps the registered spelling SwithEffects, so Lua errors match the
			// name that scripts use.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SwithEffects on a nil value" : e.Message);
		}
	}
}
