/// <summary>
/// Makes the FingerGestures.SwipeDirection enum usable from Lua. Register opens an enum table and
/// binds each named value as a read-only variable. Each variable's getter pushes one fixed
/// constant, and IntToEnum is added to turn a plain number into a SwipeDirection. The getters read
/// nothing from the stack and always return 1. Unlike the Finger wrapper, none of these callbacks
/// uses try/catch, so any exception thrown while pushing is not converted into a Lua error here.
/// </summary>
public class FingerGestures_SwipeDirectionWrap {
	public FingerGestures_SwipeDirectionWrap()
	{}

	/// <summary>
	/// Each name is paired with exactly one getter, and every setter is null, so Lua cannot
	/// reassign an enum member. A new enum member needs both a getter below and a RegVar line here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// BeginEnum and EndEnum bracket the table; IntToEnum is registered inside it, so it is
		// reached as a field of the enum table.
		L.BeginEnum(typeof(FingerGestures.SwipeDirection));
		L.RegVar("Right", (LuaInterface.LuaCSFunction)get_Right, null);
		L.RegVar("Left", (LuaInterface.LuaCSFunction)get_Left, null);
		L.RegVar("Up", (LuaInterface.LuaCSFunction)get_Up, null);
		L.RegVar("Down", (LuaInterface.LuaCSFunction)get_Down, null);
		L.RegVar("UpperLeftDiagonal", (LuaInterface.LuaCSFunction)get_UpperLeftDiagonal, null);
		L.RegVar("UpperRightDiagonal", (LuaInterface.LuaCSFunction)get_UpperRightDiagonal, null);
		L.RegVar("LowerRightDiagonal", (LuaInterface.LuaCSFunction)get_LowerRightDiagonal, null);
		L.RegVar("LowerLeftDiagonal", (LuaInterface.LuaCSFunction)get_LowerLeftDiagonal, null);
		L.RegVar("None", (LuaInterface.LuaCSFunction)get_None, null);
		L.RegVar("Vertical", (LuaInterface.LuaCSFunction)get_Vertical, null);
		L.RegVar("Horizontal", (LuaInterface.LuaCSFunction)get_Horizontal, null);
		L.RegVar("Cross", (LuaInterface.LuaCSFunction)get_Cross, null);
		L.RegVar("UpperDiagonals", (LuaInterface.LuaCSFunction)get_UpperDiagonals, null);
		L.RegVar("LowerDiagonals", (LuaInterface.LuaCSFunction)get_LowerDiagonals, null);
		L.RegVar("Diagonals", (LuaInterface.LuaCSFunction)get_Diagonals, null);
		L.RegVar("All", (LuaInterface.LuaCSFunction)get_All, null);
		L.RegFunction("IntToEnum", (LuaInterface.LuaCSFunction)IntToEnum);
		L.EndEnum();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Right(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Right);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Left(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Left);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Up(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Up);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Down(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Down);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UpperLeftDiagonal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.UpperLeftDiagonal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UpperRightDiagonal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.UpperRightDiagonal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LowerRightDiagonal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.LowerRightDiagonal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LowerLeftDiagonal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.LowerLeftDiagonal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_None(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Vertical(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Vertical);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Horizontal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Horizontal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Cross(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Cross);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UpperDiagonals(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.UpperDiagonals);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LowerDiagonals(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.LowerDiagonals);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Diagonals(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.Diagonals);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_All(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FingerGestures.SwipeDirection.All);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L) {
		// lua_tonumber returns 0 when slot 1 is not a number or a numeric string, so nil or "abc"
		// both become 0 before the cast. A fractional input is truncated toward zero, so 3.7
		// becomes 3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		FingerGestures.SwipeDirection o = (FingerGestures.SwipeDirection)arg0;
		// The result goes through the same ToLua.Push overload as the named getters, so Lua sees
		// it the same way as a registered constant.
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
