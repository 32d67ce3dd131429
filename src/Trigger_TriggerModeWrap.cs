/// <summary>
/// Exposes Trigger.TriggerMode to Lua as read-only members Enter, Exit and EnterExit, plus
/// IntToEnum to convert a Lua number into the enum.
/// </summary>
public class Trigger_TriggerModeWrap
{
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Enter(System.IntPtr L)
	{
		// Each getter ignores stack arguments and pushes its constant enum member.
		LuaInterface.ToLua.Push(L, Trigger.TriggerMode.Enter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Exit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Trigger.TriggerMode.Exit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EnterExit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Trigger.TriggerMode.EnterExit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the enum cast checks no range: 2.9 becomes
		// 2, and integers outside the named members pass through.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		Trigger.TriggerMode o = (Trigger.TriggerMode)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(Trigger.TriggerMode));
		L.RegVar("Enter", get_Enter, null);
		L.RegVar("Exit", get_Exit, null);
		L.RegVar("EnterExit", get_EnterExit, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}
}
