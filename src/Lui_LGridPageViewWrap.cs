/*
 * Exposes Lui.LGridPageView to Lua scripts through ToLua. Register declares it as a Lua class with
 * Lui.LTableView as its base, and binds five methods, __eq, __tostring and six properties to the
 * static callbacks below. Each callback reads the view from Lua stack slot 1 and any argument from
 * slot 2. It then calls or reads the matching member and returns the count of values it pushed, 1
 * for getters and __eq and 0 otherwise. Every callback catches managed exceptions and reports them
 * through toluaL_exception, so a failure reaches the Lua caller as a Lua error.
 */
using System;
using LuaInterface;

public class Lui_LGridPageViewWrap
{
	/// <summary>
	/// Each RegFunction between BeginClass and EndClass adds a method to the class table, and each
	/// RegVar adds a property with a getter and setter callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing LTableView as the second type links this Lua class to the class registered for
		// that type.
		L.BeginClass(typeof(Lui.LGridPageView), typeof(Lui.LTableView));
		L.RegFunction("SetCellHandle", new LuaCSFunction(Lui_LGridPageViewWrap.SetCellHandle));
		L.RegFunction("updateGridCellsPosition", new LuaCSFunction(Lui_LGridPageViewWrap.updateGridCellsPosition));
		L.RegFunction("updatePageCount", new LuaCSFunction(Lui_LGridPageViewWrap.updatePageCount));
		L.RegFunction("reloadData", new LuaCSFunction(Lui_LGridPageViewWrap.reloadData));
		L.RegFunction("setPageChangedHandler", new LuaCSFunction(Lui_LGridPageViewWrap.setPageChangedHandler));
		// Equality goes through op_Equality, which compares the operands as UnityEngine.Object
		// values.
		L.RegFunction("__eq", new LuaCSFunction(Lui_LGridPageViewWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("gridCellsCount", new LuaCSFunction(Lui_LGridPageViewWrap.get_gridCellsCount), new LuaCSFunction(Lui_LGridPageViewWrap.set_gridCellsCount));
		L.RegVar("cols", new LuaCSFunction(Lui_LGridPageViewWrap.get_cols), new LuaCSFunction(Lui_LGridPageViewWrap.set_cols));
		L.RegVar("rows", new LuaCSFunction(Lui_LGridPageViewWrap.get_rows), new LuaCSFunction(Lui_LGridPageViewWrap.set_rows));
		L.RegVar("onPageChangedHandler", new LuaCSFunction(Lui_LGridPageViewWrap.get_onPageChangedHandler), new LuaCSFunction(Lui_LGridPageViewWrap.set_onPageChangedHandler));
		L.RegVar("gridCellsSize", new LuaCSFunction(Lui_LGridPageViewWrap.get_gridCellsSize), new LuaCSFunction(Lui_LGridPageViewWrap.set_gridCellsSize));
		// The setter is null, so pageIndex can be read from Lua but has no assignment callback.
		L.RegVar("pageIndex", new LuaCSFunction(Lui_LGridPageViewWrap.get_pageIndex), null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses an overload by argument count and types. Two values whose second passes the
	/// LuaFunction check go straight to SetCellHandle(LuaFunction), so the delegate branch is tried
	/// only when that check fails. Any other shape raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCellHandle(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 2 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LGridPageView), typeof(LuaFunction));
			if (flag)
			{
				Lui.LGridPageView o = (Lui.LGridPageView)ToLua.ToObject(L, 1);
				LuaFunction luaFunction = ToLua.ToLuaFunction(L, 2);
				o.SetCellHandle(luaFunction);
				return 0;
			}
			bool flag2 = num == 2 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LGridPageView), typeof(UnityEngine.Events.UnityAction<int, UnityEngine.GameObject>));
			if (flag2)
			{
				Lui.LGridPageView o = (Lui.LGridPageView)ToLua.ToObject(L, 1);
				UnityEngine.Events.UnityAction<int, UnityEngine.GameObject> unityAction = null;
				LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
				// A value that is not a Lua function is cast to the delegate type. A Lua function
				// is wrapped by DelegateFactory into a new UnityAction<int, GameObject>.
				bool flag3 = luaTypes != LuaTypes.LUA_TFUNCTION;
				if (flag3)
				{
					unityAction = (UnityEngine.Events.UnityAction<int, UnityEngine.GameObject>)ToLua.ToObject(L, 2);
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<int, UnityEngine.GameObject>), func) as UnityEngine.Events.UnityAction<int, UnityEngine.GameObject>);
				}
				o.SetCellHandle(unityAction);
				return 0;
			}
			// No overload matched, so a Lua error naming the method is raised and nothing is
			// called on the view.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Lui.LGridPageView.SetCellHandle");
		}
		catch (Exception e)
		{
			// Any managed exception from the checks, casts or the call is turned into a Lua error
			// here.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateGridCellsPosition(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount throws unless exactly one value is on the stack; with colon syntax,
			// view:updateGridCellsPosition() passes the view as that one value.
			ToLua.CheckArgsCount(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)ToLua.CheckObject(L, 1, typeof(Lui.LGridPageView));
			lGridPageView.updateGridCellsPosition();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updatePageCount(IntPtr L)
	{
		int result;
		try
		{
			// Same one-argument rule as updateGridCellsPosition: only the view itself is accepted.
			ToLua.CheckArgsCount(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)ToLua.CheckObject(L, 1, typeof(Lui.LGridPageView));
			lGridPageView.updatePageCount();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reloadData(IntPtr L)
	{
		try
		{
			// One value calls reloadData() with no argument. Two values whose second is a boolean
			// pass it on, so view:reloadData(true) reaches reloadData(true). Other counts raise an
			// error.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 1 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LGridPageView));
			if (flag)
			{
				Lui.LGridPageView o = (Lui.LGridPageView)ToLua.ToObject(L, 1);
				o.reloadData();
				return 0;
			}
			bool flag2 = num == 2 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LGridPageView), typeof(bool));
			if (flag2)
			{
				Lui.LGridPageView o = (Lui.LGridPageView)ToLua.ToObject(L, 1);
				// lua_toboolean follows Lua truthiness, but the CheckTypes above already limits
				// slot 2 to the bool type.
				bool isIncludeBeginCell = LuaDLL.lua_toboolean(L, 2);
				o.reloadData(isIncludeBeginCell);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Lui.LGridPageView.reloadData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPageChangedHandler(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are required: the view and the handler.
			ToLua.CheckArgsCount(L, 2);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)ToLua.CheckObject(L, 1, typeof(Lui.LGridPageView));
			UnityEngine.Events.UnityAction<int> unityAction = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			// Unlike the delegate branch of SetCellHandle, CheckObject raises an error here if a
			// non-function value is not a UnityAction<int>.
			bool flag = luaTypes != LuaTypes.LUA_TFUNCTION;
			if (flag)
			{
				unityAction = (UnityEngine.Events.UnityAction<int>)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<int>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<int>), func) as UnityEngine.Events.UnityAction<int>);
			}
			lGridPageView.setPageChangedHandler(unityAction);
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
			// Both operands are cast to UnityEngine.Object, so == uses Unity's overloaded equality
			// rather than plain reference comparison. A non-Object operand makes the cast throw,
			// and that becomes a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = @object == object2;
			// One boolean is pushed, matching the returned count of 1.
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gridCellsCount(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver from other
		// failures. With a nil receiver the message reads "attempt to index ... on a nil value";
		// otherwise the exception's own message is kept. The getters and setters below use the
		// same pattern.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			int gridCellsCount = lGridPageView.gridCellsCount;
			// The int is pushed as a Lua integer and 1 is returned as the result count.
			LuaDLL.lua_pushinteger(L, gridCellsCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gridCellsCount on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cols(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			int cols = lGridPageView.cols;
			LuaDLL.lua_pushinteger(L, cols);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cols on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rows(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			int rows = lGridPageView.rows;
			LuaDLL.lua_pushinteger(L, rows);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index rows on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPageChangedHandler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			UnityEngine.Events.UnityAction<int> onPageChangedHandler = lGridPageView.onPageChangedHandler;
			// The current delegate, possibly null, is pushed through ToLua.Push.
			ToLua.Push(L, onPageChangedHandler);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onPageChangedHandler on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gridCellsSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			UnityEngine.Vector2 gridCellsSize = lGridPageView.gridCellsSize;
			// The Vector2 is pushed by ToLua.Push, and the getter returns 1 as its result count.
			ToLua.Push(L, gridCellsSize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gridCellsSize on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pageIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			// pageIndex has only this getter; Register binds no setter for it.
			int pageIndex = lGridPageView.pageIndex;
			LuaDLL.lua_pushinteger(L, pageIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index pageIndex on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gridCellsCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int
			// truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
			int gridCellsCount = (int)LuaDLL.luaL_checknumber(L, 2);
			lGridPageView.gridCellsCount = gridCellsCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gridCellsCount on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cols(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			// Same check and truncation as gridCellsCount: assigning 3.7 stores 3 in cols.
			int cols = (int)LuaDLL.luaL_checknumber(L, 2);
			lGridPageView.cols = cols;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cols on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rows(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			// Same check and truncation: assigning 4.2 stores 4 in rows.
			int rows = (int)LuaDLL.luaL_checknumber(L, 2);
			lGridPageView.rows = rows;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index rows on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPageChangedHandler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			UnityEngine.Events.UnityAction<int> actionHandler = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			// Accepts the same two forms as setPageChangedHandler, a delegate object or a Lua
			// function. It assigns the member directly instead of calling the method.
			bool flag = luaTypes != LuaTypes.LUA_TFUNCTION;
			if (flag)
			{
				actionHandler = (UnityEngine.Events.UnityAction<int>)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<int>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				actionHandler = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<int>), func) as UnityEngine.Events.UnityAction<int>);
			}
			lGridPageView.onPageChangedHandler = actionHandler;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index onPageChangedHandler on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gridCellsSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridPageView lGridPageView = (Lui.LGridPageView)obj;
			// Slot 2 is read with ToVector2 and stored as the new cell size.
			UnityEngine.Vector2 gridCellsSize = ToLua.ToVector2(L, 2);
			lGridPageView.gridCellsSize = gridCellsSize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gridCellsSize on a nil value" : e.Message);
		}
		return result;
	}
}
