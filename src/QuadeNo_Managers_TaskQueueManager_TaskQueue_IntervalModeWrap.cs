/// <summary>
/// Publishes TaskQueueManager.TaskQueue.IntervalMode to Lua as read-only values plus a number-to-enum conversion.
/// </summary>
public class QuadeNo_Managers_TaskQueueManager_TaskQueue_IntervalModeWrap
{
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FrameRete(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, QuadeNo.Managers.TaskQueueManager.TaskQueue.IntervalMode.FrameRete);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// The Lua number is truncated to an int and cast without a range check, so 3 still yields
		// an IntervalMode value, though no member has it.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		QuadeNo.Managers.TaskQueueManager.TaskQueue.IntervalMode o = (QuadeNo.Managers.TaskQueueManager.TaskQueue.IntervalMode)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Between BeginEnum and EndEnum, FrameRete is registered with a getter and a null setter,
		// so Lua can read it but not assign it; IntToEnum is registered as a function.
		L.BeginEnum(typeof(QuadeNo.Managers.TaskQueueManager.TaskQueue.IntervalMode));
		L.RegVar("FrameRete", get_FrameRete, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}
}
