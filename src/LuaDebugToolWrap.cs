using System;
using LuaInterface;

/// <summary>
/// Exposes LuaDebugTool to Lua, so a script debugger can list the members of a userdata it shows.
/// </summary>
public class LuaDebugToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaDebugTool), typeof(object));
		L.RegFunction("getUserDataInfo", new LuaCSFunction(LuaDebugToolWrap.getUserDataInfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getUserDataInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			object obj = ToLua.ToVarObject(L, 1);
			System.Collections.Generic.List<LuaValueInfo> o = LuaDebugTool.getUserDataInfo(obj);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
