/// <summary>
/// Publishes FT_Guidance to Lua as read-only values plus a number-to-enum conversion, so scripts can
/// pass a drift direction to Ft_HUDText.Create.
/// </summary>
public class FT_GuidanceWrap
{
	/// <summary>
	/// Each getter takes no arguments from the stack, pushes one fixed enum value and returns 1,
	/// the number of results Lua receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Up(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.Up);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Down(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.Down);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Left(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.Left);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Right(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.Right);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RightUp(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.RightUp);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RightDown(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.RightDown);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LeftUp(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.LeftUp);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LeftDown(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FT_Guidance.LeftDown);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double and the cast truncates it toward zero, so 2.7
		// becomes 2, Left; a value Lua cannot convert to a number reads as 0, Up.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does not check the range: numbers outside 0 to 7 still become an FT_Guidance
		// value, one with no named member.
		FT_Guidance o = (FT_Guidance)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegVar and RegFunction must come between BeginEnum and EndEnum so that it lands on
		// the FT_Guidance table; each RegVar passes null as its setter.
		L.BeginEnum(typeof(FT_Guidance));
		L.RegVar("Up", get_Up, null);
		L.RegVar("Down", get_Down, null);
		L.RegVar("Left", get_Left, null);
		L.RegVar("Right", get_Right, null);
		L.RegVar("RightUp", get_RightUp, null);
		L.RegVar("RightDown", get_RightDown, null);
		L.RegVar("LeftUp", get_LeftUp, null);
		L.RegVar("LeftDown", get_LeftDown, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}
}
