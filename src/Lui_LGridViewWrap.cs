/*
 * Exposes Lui.LGridView to Lua scripts through the ToLua binding layer. Register declares the
 * class with LScrollView as its base and binds each method name and each property getter/setter
 * pair to a static callback. Every callback reads its arguments from the Lua stack, with the grid
 * view at index 1 and the other arguments after it. It then calls the matching member on the C#
 * object, pushes any result, and returns how many values it pushed. Any exception is caught and
 * passed to toluaL_exception, so C# failures show up as Lua errors instead of escaping the native
 * callback.
 */
using System;
using LuaInterface;

public class Lui_LGridViewWrap
{
	public static void Register(LuaState L)
	{
		// The second type is the base class, so Lua code can reach LScrollView members through the
		// grid as well as the names registered below.
		L.BeginClass(typeof(Lui.LGridView), typeof(Lui.LScrollView));
		L.RegFunction("SetCellHandle", SetCellHandle);
		L.RegFunction("removeAllFromUsed", removeAllFromUsed);
		L.RegFunction("removeAllFromFreed", removeAllFromFreed);
		L.RegFunction("insertSortableCell", insertSortableCell);
		L.RegFunction("cellPositionFromIndex", cellPositionFromIndex);
		L.RegFunction("scrollTopIdx", scrollTopIdx);
		L.RegFunction("jumpTopIdx", jumpTopIdx);
		L.RegFunction("updateCellAtIndex", updateCellAtIndex);
		L.RegFunction("getCells", getCells);
		L.RegFunction("cellAtIndex", cellAtIndex);
		L.RegFunction("updateItemAtIndex", updateItemAtIndex);
		L.RegFunction("reloadData", reloadData);
		L.RegFunction("Clear", Clear);
		// The __eq metamethod makes == in Lua use op_Equality below, not raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. Reading grid.cols in Lua runs get_cols, and
		// assigning grid.cols = 3 runs set_cols.
		L.RegVar("cellsSize", get_cellsSize, set_cellsSize);
		L.RegVar("cols", get_cols, set_cols);
		L.RegVar("autoRelocate", get_autoRelocate, set_autoRelocate);
		L.RegVar("isAsyncLoadData", get_isAsyncLoadData, set_isAsyncLoadData);
		L.RegVar("cell_tpl", get_cell_tpl, set_cell_tpl);
		L.RegVar("onReloadComplete", get_onReloadComplete, set_onReloadComplete);
		L.RegVar("cellsCount", get_cellsCount, set_cellsCount);
		L.EndClass();
	}

	/// <summary>
	/// Takes exactly the grid and a Lua function and hands the LuaFunction reference straight to
	/// the grid. It is not wrapped in a C# delegate the way set_onReloadComplete wraps its
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCellHandle(IntPtr L)
	{
		try
		{
			// The count includes self, so the colon call grid:SetCellHandle(fn) gives 2. Any other
			// count raises a Lua error before the grid is touched.
			ToLua.CheckArgsCount(L, 2);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 2);
			lGridView.SetCellHandle(luaFunction);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeAllFromUsed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			lGridView.removeAllFromUsed();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeAllFromFreed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			lGridView.removeAllFromFreed();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int insertSortableCell(IntPtr L)
	{
		try
		{
			// Expects the grid, a cell object of type LGridViewCell, and a number, in that order.
			ToLua.CheckArgsCount(L, 3);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			Lui.LGridViewCell lGridViewCell = (Lui.LGridViewCell)ToLua.CheckObject(L, 2, typeof(Lui.LGridViewCell));
			// luaL_checknumber returns a double, and the int cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			int num = (int)LuaDLL.luaL_checknumber(L, 3);
			lGridView.insertSortableCell(lGridViewCell, num);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int cellPositionFromIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector2 o = lGridView.cellPositionFromIndex(num);
			// The Vector2 is a struct, so Lua receives a copy of the computed position. Editing
			// that copy has no effect on the grid.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int scrollTopIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// The second number is narrowed to float. The first is truncated to an int index, like
			// the other index arguments.
			float num = (float)LuaDLL.luaL_checknumber(L, 3);
			lGridView.scrollTopIdx(index, num);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int jumpTopIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			lGridView.jumpTopIdx(index);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateCellAtIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// Both numbers are truncated to ints and passed in stack order, with the first as
			// index and the second as idx.
			int idx = (int)LuaDLL.luaL_checknumber(L, 3);
			lGridView.updateCellAtIndex(index, idx);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getCells(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			System.Collections.Generic.List<Lui.LGridViewCell> cells = lGridView.getCells();
			// PushObject hands Lua the List object itself, not a converted Lua table, so the
			// result is not a plain table.
			ToLua.PushObject(L, cells);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int cellAtIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			Lui.LGridViewCell o = lGridView.cellAtIndex(index);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateItemAtIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			lGridView.updateItemAtIndex(index);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reloadData(IntPtr L)
	{
		try
		{
			// Chooses an overload from the stack size. grid:reloadData() gives 1 and calls
			// reloadData(). grid:reloadData(true) gives 2 and calls reloadData(anim).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LGridView)))
			{
				// ToObject without a further check is enough here, because CheckTypes has just
				// confirmed that index 1 is an LGridView.
				Lui.LGridView lGridView = (Lui.LGridView)ToLua.ToObject(L, 1);
				lGridView.reloadData();
				return 0;
			}
			// The second argument must be a Lua boolean. A call such as grid:reloadData(1) fails
			// this test and falls through to the error below.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LGridView), typeof(bool)))
			{
				Lui.LGridView lGridView2 = (Lui.LGridView)ToLua.ToObject(L, 1);
				bool anim = LuaDLL.lua_toboolean(L, 2);
				lGridView2.reloadData(anim);
				return 0;
			}
			// This is reached for any other argument count or types, and raises a Lua error naming
			// the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Lui.LGridView.reloadData");
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)ToLua.CheckObject(L, 1, typeof(Lui.LGridView));
			lGridView.Clear();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object. A value that is not a Unity object
			// throws InvalidCastException, which becomes a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null,
			// not only to another reference to itself.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cellsSize(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell what failed. If index 1 was nil,
		// obj stays null, the property access throws, and the message becomes "attempt to index
		// ... on a nil value". Any other failure keeps the exception's own message.
		object obj = null;
		try
		{
			// Index 1 is not type-checked. A non-grid value fails at the cast below and is
			// reported with that exception's message.
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			UnityEngine.Vector2 cellsSize = lGridView.cellsSize;
			// The struct is copied when pushed. Changing cellsSize from Lua therefore needs a
			// whole new vector assigned through set_cellsSize, not an edit of the returned value.
			ToLua.Push(L, cellsSize);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cellsSize on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cols(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			int cols = lGridView.cols;
			// cols is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, cols);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cols on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoRelocate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			bool autoRelocate = lGridView.autoRelocate;
			// The getter and setter of this flag follow the same pattern as the cols pair: the
			// receiver is read from index 1 and the result is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, autoRelocate);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index autoRelocate on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAsyncLoadData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			bool isAsyncLoadData = lGridView.isAsyncLoadData;
			LuaDLL.lua_pushboolean(L, isAsyncLoadData);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index isAsyncLoadData on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cell_tpl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			UnityEngine.GameObject cell_tpl = lGridView.cell_tpl;
			// The template GameObject is pushed as the object itself, so changes made through it
			// in Lua act on the grid's template.
			ToLua.Push(L, cell_tpl);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cell_tpl on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onReloadComplete(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			UnityEngine.Events.UnityAction onReloadComplete = lGridView.onReloadComplete;
			// Whatever delegate the grid currently holds is pushed back to Lua, including one
			// built from a Lua function by set_onReloadComplete.
			ToLua.Push(L, onReloadComplete);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index onReloadComplete on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cellsCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			int cellsCount = lGridView.cellsCount;
			// cellsCount is pushed as a Lua integer, just as cols is.
			LuaDLL.lua_pushinteger(L, cellsCount);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cellsCount on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cellsSize(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			// The new size is read from index 2 as a Vector2 and replaces the whole stored value.
			UnityEngine.Vector2 cellsSize = ToLua.ToVector2(L, 2);
			lGridView.cellsSize = cellsSize;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cellsSize on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cols(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			// The new value is truncated to an int before it is assigned. For example, grid.cols =
			// 3.7 stores 3.
			int cols = (int)LuaDLL.luaL_checknumber(L, 2);
			lGridView.cols = cols;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cols on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoRelocate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			// The new value is read with a checked boolean call, not the lua_toboolean that
			// reloadData uses.
			bool autoRelocate = LuaDLL.luaL_checkboolean(L, 2);
			lGridView.autoRelocate = autoRelocate;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index autoRelocate on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAsyncLoadData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			// This is the same checked boolean read as in set_autoRelocate, applied to the
			// async-load flag.
			bool isAsyncLoadData = LuaDLL.luaL_checkboolean(L, 2);
			lGridView.isAsyncLoadData = isAsyncLoadData;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index isAsyncLoadData on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cell_tpl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			// The value must be a UnityEngine.GameObject. Otherwise CheckUnityObject raises an
			// error and the template is left unchanged.
			UnityEngine.GameObject cell_tpl = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			lGridView.cell_tpl = cell_tpl;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cell_tpl on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onReloadComplete(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			UnityEngine.Events.UnityAction onReloadComplete = null;
			// The branch depends on the Lua type at index 2. A plain Lua function is converted
			// into a delegate. Any other value must already be a UnityAction object.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				onReloadComplete = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			}
			else
			{
				// DelegateFactory builds a UnityAction that calls the Lua function when the grid
				// invokes onReloadComplete.
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onReloadComplete = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
			}
			// This is plain assignment, so it replaces any previously set handler instead of
			// adding to it.
			lGridView.onReloadComplete = onReloadComplete;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index onReloadComplete on a nil value" : exception.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cellsCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LGridView lGridView = (Lui.LGridView)obj;
			// The count is truncated to an int before assignment. For example, 10.5 stores 10.
			int cellsCount = (int)LuaDLL.luaL_checknumber(L, 2);
			lGridView.cellsCount = cellsCount;
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, (obj == null) ? "attempt to index cellsCount on a nil value" : exception.Message);
		}
	}
}
