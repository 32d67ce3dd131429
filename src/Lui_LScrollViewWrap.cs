/// <summary>
/// Exposes a Lui.LScrollView component to Lua scripts through the tolua LuaInterface binding.
/// Register fills a Lua class table whose base is MonoBehaviour with one callback per method, a
/// getter and setter per field, and two metamethods. Each callback reads its arguments off the Lua
/// stack by position, with the component usually at index 1. It then calls or touches the matching
/// C# member, pushes any result and returns how many values it pushed. Every callback wraps its
/// body in a try block, so a C# exception surfaces as a Lua error. Handler setters turn plain Lua
/// functions into UnityAction delegates through DelegateFactory.
/// </summary>
public class Lui_LScrollViewWrap {
	/// <summary>
	/// Every other member is static and the class keeps no state of its own, so this constructor
	/// has nothing to set up.
	/// </summary>
	public Lui_LScrollViewWrap() {
	}
	/// <summary>
	/// Fills the class table of the LuaState it is given, so each LuaState that should see
	/// LScrollView needs its own call before scripts use these names.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Opens the class table for LScrollView and links it to the MonoBehaviour table, so names
		// not registered here are looked up on the base wrapper; every RegFunction and RegVar call
		// must sit between this call and EndClass.
		L.BeginClass(typeof(Lui.LScrollView), typeof(UnityEngine.MonoBehaviour), null);
		// Each Lua-visible method name maps to a static callback, and the names match the
		// LScrollView members, so a script writes view:setContainerSize(v) with a colon to pass
		// the component as argument 1.
		L.RegFunction("setContainerSize", (LuaInterface.LuaCSFunction)setContainerSize);
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("OnBeginDrag", (LuaInterface.LuaCSFunction)OnBeginDrag);
		L.RegFunction("OnDrag", (LuaInterface.LuaCSFunction)OnDrag);
		L.RegFunction("OnEndDrag", (LuaInterface.LuaCSFunction)OnEndDrag);
		L.RegFunction("setContentOffset", (LuaInterface.LuaCSFunction)setContentOffset);
		L.RegFunction("setContentOffsetWithoutCheck", (LuaInterface.LuaCSFunction)setContentOffsetWithoutCheck);
		L.RegFunction("setContentOffsetToTop", (LuaInterface.LuaCSFunction)setContentOffsetToTop);
		L.RegFunction("setContentOffsetToBottom", (LuaInterface.LuaCSFunction)setContentOffsetToBottom);
		L.RegFunction("setContentOffsetToRight", (LuaInterface.LuaCSFunction)setContentOffsetToRight);
		L.RegFunction("setContentOffsetToLeft", (LuaInterface.LuaCSFunction)setContentOffsetToLeft);
		L.RegFunction("setContentOffsetInDuration", (LuaInterface.LuaCSFunction)setContentOffsetInDuration);
		L.RegFunction("setContentOffsetInDurationWithoutCheck", (LuaInterface.LuaCSFunction)setContentOffsetInDurationWithoutCheck);
		L.RegFunction("getContentOffset", (LuaInterface.LuaCSFunction)getContentOffset);
		L.RegFunction("stopMoveing", (LuaInterface.LuaCSFunction)stopMoveing);
		// __eq makes == between two wrapped objects in Lua go through op_Equality and Unity's
		// equality instead of raw userdata identity.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		// __tostring is served by a shared helper from the binding library rather than by a
		// callback in this class.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter under one name, so reading view.X calls get_X and
		// assigning view.X = v calls set_X; INVALID_INDEX is a static field, so its two accessors
		// never read an instance from the stack.
		L.RegVar("INVALID_INDEX", (LuaInterface.LuaCSFunction)get_INVALID_INDEX, (LuaInterface.LuaCSFunction)set_INVALID_INDEX);
		L.RegVar("RELOCATE_DURATION", (LuaInterface.LuaCSFunction)get_RELOCATE_DURATION, (LuaInterface.LuaCSFunction)set_RELOCATE_DURATION);
		L.RegVar("AUTO_RELOCATE_SPPED", (LuaInterface.LuaCSFunction)get_AUTO_RELOCATE_SPPED, (LuaInterface.LuaCSFunction)set_AUTO_RELOCATE_SPPED);
		L.RegVar("INERTANCE_SPEED", (LuaInterface.LuaCSFunction)get_INERTANCE_SPEED, (LuaInterface.LuaCSFunction)set_INERTANCE_SPEED);
		L.RegVar("RESISTANCE_SPEED", (LuaInterface.LuaCSFunction)get_RESISTANCE_SPEED, (LuaInterface.LuaCSFunction)set_RESISTANCE_SPEED);
		L.RegVar("LIMIT_VALUE", (LuaInterface.LuaCSFunction)get_LIMIT_VALUE, (LuaInterface.LuaCSFunction)set_LIMIT_VALUE);
		// container, curPickObj and the flags that follow are per-instance fields, so their
		// accessors find the component at argument 1.
		L.RegVar("container", (LuaInterface.LuaCSFunction)get_container, (LuaInterface.LuaCSFunction)set_container);
		L.RegVar("bounceable", (LuaInterface.LuaCSFunction)get_bounceable, (LuaInterface.LuaCSFunction)set_bounceable);
		L.RegVar("direction", (LuaInterface.LuaCSFunction)get_direction, (LuaInterface.LuaCSFunction)set_direction);
		L.RegVar("dragable", (LuaInterface.LuaCSFunction)get_dragable, (LuaInterface.LuaCSFunction)set_dragable);
		L.RegVar("pickEnable", (LuaInterface.LuaCSFunction)get_pickEnable, (LuaInterface.LuaCSFunction)set_pickEnable);
		L.RegVar("inertanceEnable", (LuaInterface.LuaCSFunction)get_inertanceEnable, (LuaInterface.LuaCSFunction)set_inertanceEnable);
		L.RegVar("isAlignCell", (LuaInterface.LuaCSFunction)get_isAlignCell, (LuaInterface.LuaCSFunction)set_isAlignCell);
		L.RegVar("curPickObj", (LuaInterface.LuaCSFunction)get_curPickObj, (LuaInterface.LuaCSFunction)set_curPickObj);
		// Handler fields hold UnityAction delegates; their setters take either a Lua function,
		// which gets wrapped, or an existing delegate object.
		L.RegVar("onMoveCompleteHandler", (LuaInterface.LuaCSFunction)get_onMoveCompleteHandler, (LuaInterface.LuaCSFunction)set_onMoveCompleteHandler);
		L.RegVar("onScrollingHandler", (LuaInterface.LuaCSFunction)get_onScrollingHandler, (LuaInterface.LuaCSFunction)set_onScrollingHandler);
		L.RegVar("onScrollBeginHandler", (LuaInterface.LuaCSFunction)get_onScrollBeginHandler, (LuaInterface.LuaCSFunction)set_onScrollBeginHandler);
		L.RegVar("onDraggingScrollEndedHandler", (LuaInterface.LuaCSFunction)get_onDraggingScrollEndedHandler, (LuaInterface.LuaCSFunction)set_onDraggingScrollEndedHandler);
		L.RegVar("OnInertanceEnd", (LuaInterface.LuaCSFunction)get_OnInertanceEnd, (LuaInterface.LuaCSFunction)set_OnInertanceEnd);
		L.RegVar("onPickBeginHandler", (LuaInterface.LuaCSFunction)get_onPickBeginHandler, (LuaInterface.LuaCSFunction)set_onPickBeginHandler);
		L.RegVar("onPickIngHandler", (LuaInterface.LuaCSFunction)get_onPickIngHandler, (LuaInterface.LuaCSFunction)set_onPickIngHandler);
		L.RegVar("onPickEndHandler", (LuaInterface.LuaCSFunction)get_onPickEndHandler, (LuaInterface.LuaCSFunction)set_onPickEndHandler);
		// Closes the class table that BeginClass opened; the two calls must stay paired around
		// every registration for LScrollView.
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled builds need before a static method can be handed to native code;
	/// every callback below carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContainerSize(System.IntPtr L) {
		// Each callback returns the number of values it left on the Lua stack; callbacks whose C#
		// member has no result return 0.
		try {
			// Demands exactly two stack values: view:setContainerSize(v) passes the component and
			// v for a count of 2, while view.setContainerSize(v) passes only one and fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject rejects anything at index 1 that is not an LScrollView, so the cast that
			// follows only sees a matching object.
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			// Vector2 is a struct, so the component receives a copy of the value, and later
			// changes to the Lua-side vector do not reach it.
			UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 2);
			arg0.setContainerSize(arg1);
			// Returning 0 tells Lua the call produced no results, so local r =
			// view:setContainerSize(v) leaves r as nil.
			return 0;
		} catch (System.Exception except) {
			// Turns the caught exception into a Lua error raised in the calling script; passing
			// null supplies no replacement text, so the exception's own message is used.
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Runs the component's Update once each time Lua calls it, on top of any per-frame Update the
	/// engine itself makes on this MonoBehaviour.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L) {
		try {
			// Only the component is expected, so view:Update() gives a count of 1 and any extra
			// argument fails the check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			// Any state Update advances on the component moves forward by one step per call from
			// Lua.
			arg0.Update();
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// OnBeginDrag, OnDrag and OnEndDrag let Lua forward pointer events to the component; this
	/// class enforces no order between the three, so any begin, drag, end sequence is left to the
	/// caller and to LScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnBeginDrag(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			// The event must be a PointerEventData object already known to the binding;
			// CheckObject raises an error for a Lua table, even one with matching fields.
			UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			arg0.OnBeginDrag(arg1);
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Same two-argument shape as OnBeginDrag, forwarding one drag update and its PointerEventData
	/// to the component.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDrag(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			arg0.OnDrag(arg1);
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Forwards the end of a drag; like the other two drag callbacks it passes the event through
	/// unchanged and returns no values to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnEndDrag(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			arg0.OnEndDrag(arg1);
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Sets the content offset from the Vector2 at argument 2; this callback only checks the
	/// argument count and the type of argument 1, and whatever checking the member name suggests
	/// happens inside LScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffset(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			// The offset arrives as a Lua-side Vector2 and is copied into the C# struct before the
			// call.
			UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 2);
			arg0.setContentOffset(arg1);
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Differs from setContentOffset only in which LScrollView member it calls; argument count,
	/// order and conversion are identical.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffsetWithoutCheck(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 2);
			arg0.setContentOffsetWithoutCheck(arg1);
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Takes only the component; this and the three edge callbacks after it share a one-argument
	/// shape and push no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffsetToTop(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			arg0.setContentOffsetToTop();
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// One-argument callback like setContentOffsetToTop, calling the bottom-edge member instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffsetToBottom(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			arg0.setContentOffsetToBottom();
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Same one-argument shape, calling the right-edge member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffsetToRight(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			arg0.setContentOffsetToRight();
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Same one-argument shape, calling the left-edge member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffsetToLeft(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			arg0.setContentOffsetToLeft();
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Takes three values, the component, a target Vector2 and a duration, so
	/// view:setContentOffsetInDuration(v, 0.25) gives a count of 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffsetInDuration(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 2);
			// luaL_checknumber raises an error unless argument 3 is a number or a numeric string,
			// and yields a double that is narrowed to float: 0.25 stays exactly 0.25f, while 0.1
			// loses low-order bits in the narrowing.
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			arg0.setContentOffsetInDuration(arg1, arg2);
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Three-argument twin of setContentOffsetInDuration that calls the WithoutCheck member;
	/// reading and converting the arguments is identical.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setContentOffsetInDurationWithoutCheck(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			arg0.setContentOffsetInDurationWithoutCheck(arg1, arg2);
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Returns the current content offset to Lua as its single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getContentOffset(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			// The member returns a Vector2 struct, so the value is a snapshot taken at the moment
			// of the call.
			UnityEngine.Vector2 result = arg0.getContentOffset();
			// Push turns the struct into the binding's Lua-side Vector2, so the script gets a
			// copy, and editing it moves nothing until it is passed back through setContentOffset.
			LuaInterface.ToLua.Push(L, result);
			// Returning 1 tells Lua that one result, the pushed offset, is on the stack.
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Takes only the component and passes no further arguments to stopMoveing; the name is the
	/// same on the C# side and the Lua side.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int stopMoveing(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)LuaInterface.ToLua.CheckObject(L, 1, typeof(Lui.LScrollView));
			arg0.stopMoveing();
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Backs the __eq metamethod, reading both operands with ToObject and no type check up front.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// A nil operand becomes null, which the cast accepts, while an operand that is not a
			// UnityEngine.Object makes the cast throw InvalidCastException, which ends as a Lua
			// error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which counts a destroyed object as equal to
			// null; two references to one live component give true, and two different live
			// components give false.
			bool o = arg0 == arg1;
			// The comparison result goes back as a Lua boolean, which is what Lua expects from
			// __eq.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// INVALID_INDEX is static, so this getter reads nothing from the stack and gives the same
	/// value whichever component or table it was reached through.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_INVALID_INDEX(System.IntPtr L) {
		try {
			// The field is an int, so it is pushed as a Lua integer rather than as a float.
			LuaInterface.LuaDLL.lua_pushinteger(L, Lui.LScrollView.INVALID_INDEX);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Instance getters share one pattern: ToObject fetches argument 1 without a type check, the
	/// cast enforces the type, the field value is pushed, and 1 is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RELOCATE_DURATION(System.IntPtr L) {
		// Declared outside the try block so the catch can tell whether argument 1 was nil when it
		// picks the error message.
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If argument 1 holds some other userdata type, this cast throws InvalidCastException,
			// whose message reaches Lua unchanged.
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float ret = arg0.RELOCATE_DURATION;
			// The float is widened to a double for Lua; widening is exact, so a stored 0.3f shows
			// in Lua as 0.30000001192092896 rather than 0.3.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch (System.Exception except) {
			// When argument 1 was nil, o stays null and the field access throws
			// NullReferenceException; the catch then uses the nil-index text, and for any other
			// failure it passes the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index RELOCATE_DURATION on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float getter for AUTO_RELOCATE_SPPED with the same nil and cast handling as
	/// RELOCATE_DURATION.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AUTO_RELOCATE_SPPED(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float ret = arg0.AUTO_RELOCATE_SPPED;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index AUTO_RELOCATE_SPPED on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float getter for INERTANCE_SPEED; same pattern, same widening to double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_INERTANCE_SPEED(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float ret = arg0.INERTANCE_SPEED;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index INERTANCE_SPEED on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float getter for RESISTANCE_SPEED; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RESISTANCE_SPEED(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float ret = arg0.RESISTANCE_SPEED;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index RESISTANCE_SPEED on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float getter for LIMIT_VALUE; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LIMIT_VALUE(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float ret = arg0.LIMIT_VALUE;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index LIMIT_VALUE on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Object-valued getter: GameObject is a reference type, so the value pushed refers to the same
	/// object the component holds, and changes made through it in Lua affect that object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_container(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.GameObject ret = arg0.container;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index container on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean getter: lua_pushboolean gives Lua a real boolean, not 0 or 1, so a test like if
	/// view.bounceable then behaves as expected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bounceable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool ret = arg0.bounceable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index bounceable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// ScrollDirection is an enum, so Push hands Lua the binding's enum form, which set_direction
	/// accepts back through CheckObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_direction(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			Lui.ScrollDirection ret = arg0.direction;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index direction on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean getter for dragable; same pattern as bounceable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dragable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool ret = arg0.dragable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index dragable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean getter for pickEnable; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pickEnable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool ret = arg0.pickEnable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index pickEnable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean getter for inertanceEnable; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inertanceEnable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool ret = arg0.inertanceEnable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index inertanceEnable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean getter for isAlignCell; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isAlignCell(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool ret = arg0.isAlignCell;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index isAlignCell on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Returns the GameObject stored in curPickObj by reference; set_curPickObj writes the same
	/// field from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_curPickObj(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.GameObject ret = arg0.curPickObj;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index curPickObj on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Handler getters push whatever delegate the field holds, which may be one built from a Lua
	/// function by the matching setter or one assigned from C#.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onMoveCompleteHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction ret = arg0.onMoveCompleteHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onMoveCompleteHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same handler getter, for the UnityAction&lt;float&gt; stored in onScrollingHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onScrollingHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<float> ret = arg0.onScrollingHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onScrollingHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same handler getter, for a parameterless UnityAction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onScrollBeginHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction ret = arg0.onScrollBeginHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onScrollBeginHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same handler getter, for a parameterless UnityAction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onDraggingScrollEndedHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction ret = arg0.onDraggingScrollEndedHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onDraggingScrollEndedHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same handler getter, for the parameterless UnityAction in OnInertanceEnd.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnInertanceEnd(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction ret = arg0.OnInertanceEnd;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index OnInertanceEnd on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same handler getter, for a UnityAction&lt;GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onPickBeginHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> ret = arg0.onPickBeginHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onPickBeginHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same handler getter, for a UnityAction&lt;Vector3&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onPickIngHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<UnityEngine.Vector3> ret = arg0.onPickIngHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onPickIngHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same handler getter, for the UnityAction&lt;GameObject&gt; in onPickEndHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onPickEndHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> ret = arg0.onPickEndHandler;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onPickEndHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Static setter: it reads only index 2 and ignores whatever sits at index 1, since no instance
	/// is needed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_INVALID_INDEX(System.IntPtr L) {
		try {
			// The double is cast to int, which truncates toward zero with no error: 2.7 becomes 2
			// and -1.5 becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The field is static, so this assignment changes the value every LScrollView sees,
			// whichever instance the script went through.
			Lui.LScrollView.INVALID_INDEX = arg0;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, null);
		}
	}
	/// <summary>
	/// Instance setters read the component from index 1 and the new value from index 2, then assign
	/// the field directly; no range check happens here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RELOCATE_DURATION(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			// Argument 2 must be numeric; the double is narrowed to float, so values beyond
			// float's range become infinity and fine fractions are rounded.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.RELOCATE_DURATION = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index RELOCATE_DURATION on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float setter for AUTO_RELOCATE_SPPED with the same reading, narrowing and nil handling as
	/// RELOCATE_DURATION.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AUTO_RELOCATE_SPPED(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.AUTO_RELOCATE_SPPED = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index AUTO_RELOCATE_SPPED on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float setter for INERTANCE_SPEED; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_INERTANCE_SPEED(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.INERTANCE_SPEED = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index INERTANCE_SPEED on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float setter for RESISTANCE_SPEED; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RESISTANCE_SPEED(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.RESISTANCE_SPEED = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index RESISTANCE_SPEED on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Float setter for LIMIT_VALUE; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LIMIT_VALUE(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.LIMIT_VALUE = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index LIMIT_VALUE on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Replaces the container GameObject reference the component holds with the object given at
	/// index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_container(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			// CheckUnityObject validates that argument 2 is a GameObject before the cast, raising
			// a Lua error for other types.
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			arg0.container = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index container on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean setter: luaL_checkboolean reads argument 2 and the flag is stored exactly as read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bounceable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			arg0.bounceable = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index bounceable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Enum setter; argument 2 should be the binding's ScrollDirection form, such as a value read
	/// earlier through get_direction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_direction(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			// CheckObject validates the type first, then the cast unboxes the enum value.
			Lui.ScrollDirection arg1 = (Lui.ScrollDirection)LuaInterface.ToLua.CheckObject(L, 2, typeof(Lui.ScrollDirection));
			arg0.direction = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index direction on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean setter for dragable; same pattern as bounceable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dragable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			arg0.dragable = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index dragable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean setter for pickEnable; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pickEnable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			arg0.pickEnable = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index pickEnable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean setter for inertanceEnable; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_inertanceEnable(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			arg0.inertanceEnable = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index inertanceEnable on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Boolean setter for isAlignCell; same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isAlignCell(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			arg0.isAlignCell = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index isAlignCell on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Stores the GameObject at index 2 as curPickObj, with the same CheckUnityObject validation as
	/// set_container.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_curPickObj(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			arg0.curPickObj = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index curPickObj on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Handler setters accept two kinds of argument 2 and assign with = rather than +=, so a second
	/// assignment drops the handler set before it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onMoveCompleteHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			// Starts null, and the as cast below also leaves it null if the factory returns a
			// delegate of some other type.
			UnityEngine.Events.UnityAction arg1 = null;
			// The Lua type of argument 2 decides whether an existing delegate is expected or a new
			// one must be built.
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			// Anything other than a Lua function must already be a UnityAction object known to the
			// binding, for example a delegate read earlier through get_onMoveCompleteHandler.
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			} else {
				// A Lua function is wrapped in a LuaFunction reference, and DelegateFactory builds
				// a UnityAction around it, so C# code invoking the handler runs the script
				// function.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
			}
			arg0.onMoveCompleteHandler = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onMoveCompleteHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same two-path setter for the UnityAction&lt;float&gt; stored in onScrollingHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onScrollingHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<float> arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction<float>)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<float>));
			} else {
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<float>), func) as UnityEngine.Events.UnityAction<float>;
			}
			arg0.onScrollingHandler = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onScrollingHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same two-path setter for the parameterless onScrollBeginHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onScrollBeginHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			} else {
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
			}
			arg0.onScrollBeginHandler = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onScrollBeginHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same two-path setter for the parameterless onDraggingScrollEndedHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onDraggingScrollEndedHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			} else {
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
			}
			arg0.onDraggingScrollEndedHandler = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onDraggingScrollEndedHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same two-path setter for the parameterless OnInertanceEnd handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnInertanceEnd(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
			} else {
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
			}
			arg0.OnInertanceEnd = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index OnInertanceEnd on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same two-path setter for a UnityAction&lt;GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onPickBeginHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<UnityEngine.GameObject>));
			} else {
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.GameObject>), func) as UnityEngine.Events.UnityAction<UnityEngine.GameObject>;
			}
			arg0.onPickBeginHandler = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onPickBeginHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same two-path setter for the UnityAction&lt;Vector3&gt; in onPickIngHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onPickIngHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<UnityEngine.Vector3> arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction<UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector3>));
			} else {
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector3>), func) as UnityEngine.Events.UnityAction<UnityEngine.Vector3>;
			}
			arg0.onPickIngHandler = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onPickIngHandler on a nil value" : except.Message);
		}
	}
	/// <summary>
	/// Same two-path setter for the UnityAction&lt;GameObject&gt; in onPickEndHandler; like the
	/// others, it replaces any previous handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onPickEndHandler(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Lui.LScrollView arg0 = (Lui.LScrollView)o;
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				arg1 = (UnityEngine.Events.UnityAction<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<UnityEngine.GameObject>));
			} else {
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<UnityEngine.GameObject>), func) as UnityEngine.Events.UnityAction<UnityEngine.GameObject>;
			}
			arg0.onPickEndHandler = arg1;
			return 0;
		} catch (System.Exception except) {
			return LuaInterface.LuaDLL.toluaL_exception(L, except, o == null ? "attempt to index onPickEndHandler on a nil value" : except.Message);
		}
	}
}
