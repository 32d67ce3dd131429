/*
 * Exposes the Lui.LRichText component to Lua scripts through the ToLua binding layer. Register has
 * to run against a LuaState before Lua can see the class; it declares the class as deriving from
 * MonoBehaviour and binds a Lua name to each static callback below. Each callback reads its
 * arguments from the Lua stack (argument 1 is the component itself when called as obj:method()),
 * converts them to CLR values and forwards the call. It then pushes any result and returns the
 * count of values pushed. Every callback catches exceptions and turns them into Lua errors through
 * toluaL_exception, so CLR failures do not cross the native boundary.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class Lui_LRichTextWrap
{
	/// <summary>
	/// Registrations must sit between BeginClass and EndClass; the string passed to each
	/// RegFunction or RegVar is the name Lua code uses, which is why these names mirror the
	/// component's own member names.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Lui.LRichText), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("removeAllElements", new LuaCSFunction(removeAllElements));
		L.RegFunction("insertElement", new LuaCSFunction(insertElement));
		L.RegFunction("reloadData", new LuaCSFunction(reloadData));
		L.RegFunction("OnPointerClick", new LuaCSFunction(OnPointerClick));
		L.RegFunction("parseRichElemString", new LuaCSFunction(parseRichElemString));
		L.RegFunction("parseRichDefaultString", new LuaCSFunction(parseRichDefaultString));
		// The __eq metamethod makes Lua's == operator on two wrapped instances run op_Equality
		// instead of comparing userdata identity, and __tostring routes tostring() through the
		// shared ToLua helper.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter so Lua reads and assignments like obj.alignType = x
		// reach the component's property.
		L.RegVar("alignType", new LuaCSFunction(get_alignType), new LuaCSFunction(set_alignType));
		L.RegVar("verticalSpace", new LuaCSFunction(get_verticalSpace), new LuaCSFunction(set_verticalSpace));
		L.RegVar("maxLineWidth", new LuaCSFunction(get_maxLineWidth), new LuaCSFunction(set_maxLineWidth));
		L.RegVar("font", new LuaCSFunction(get_font), new LuaCSFunction(set_font));
		L.RegVar("onClickHandler", new LuaCSFunction(get_onClickHandler), new LuaCSFunction(set_onClickHandler));
		L.RegVar("defaultLabSize", new LuaCSFunction(get_defaultLabSize), new LuaCSFunction(set_defaultLabSize));
		L.RegVar("defaultLabColor", new LuaCSFunction(get_defaultLabColor), new LuaCSFunction(set_defaultLabColor));
		L.RegVar("raycastTarget", new LuaCSFunction(get_raycastTarget), new LuaCSFunction(set_raycastTarget));
		// The setter is null for realLineHeight and realLineWidth, so Lua can only read these two
		// values.
		L.RegVar("realLineHeight", new LuaCSFunction(get_realLineHeight), null);
		L.RegVar("realLineWidth", new LuaCSFunction(get_realLineWidth), null);
		L.EndClass();
	}

	/// <summary>
	/// Return value convention for every callback: the number of results left on the Lua stack, 0
	/// for methods that return nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeAllElements(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required: the component passed as self by
			// obj:removeAllElements(); extra or missing arguments raise a Lua error through the
			// catch block.
			ToLua.CheckArgsCount(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)ToLua.CheckObject(L, 1, typeof(Lui.LRichText));
			lRichText.removeAllElements();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int insertElement(IntPtr L)
	{
		int result;
		try
		{
			// insertElement has several overloads, so the argument count picks the candidate and
			// CheckTypes confirms the types. For example, obj:insertElement("a", "b", 1, 2) gives
			// a top of 5 and matches the second branch only if arguments 2 to 5 are string,
			// string, number, number.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LRichText), typeof(int)))
			{
				Lui.LRichText lRichText = (Lui.LRichText)ToLua.ToObject(L, 1);
				// The double from Lua is cast to int, which truncates toward zero: 2.7 becomes 2
				// and -2.7 becomes -2.
				int toType = (int)LuaDLL.lua_tonumber(L, 2);
				lRichText.insertElement(toType);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LRichText), typeof(string), typeof(string), typeof(float), typeof(float)))
			{
				Lui.LRichText lRichText2 = (Lui.LRichText)ToLua.ToObject(L, 1);
				string toType2 = ToLua.ToString(L, 2);
				string toType3 = ToLua.ToString(L, 3);
				float toType4 = (float)LuaDLL.lua_tonumber(L, 4);
				float toType5 = (float)LuaDLL.lua_tonumber(L, 5);
				lRichText2.insertElement(toType2, toType3, toType4, toType5);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(Lui.LRichText), typeof(string), typeof(float), typeof(string), typeof(float), typeof(float)))
			{
				Lui.LRichText lRichText3 = (Lui.LRichText)ToLua.ToObject(L, 1);
				string toType6 = ToLua.ToString(L, 2);
				float toType7 = (float)LuaDLL.lua_tonumber(L, 3);
				string toType8 = ToLua.ToString(L, 4);
				float toType9 = (float)LuaDLL.lua_tonumber(L, 5);
				float toType10 = (float)LuaDLL.lua_tonumber(L, 6);
				lRichText3.insertElement(toType6, toType7, toType8, toType9, toType10);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(Lui.LRichText),
				typeof(string),
				typeof(UnityEngine.Color),
				typeof(int),
				typeof(bool),
				typeof(bool),
				typeof(UnityEngine.Color),
				typeof(bool),
				typeof(UnityEngine.Color),
				typeof(UnityEngine.Color),
				typeof(string)
			}))
			{
				Lui.LRichText lRichText4 = (Lui.LRichText)ToLua.ToObject(L, 1);
				string toType11 = ToLua.ToString(L, 2);
				UnityEngine.Color toType12 = ToLua.ToColor(L, 3);
				int toType13 = (int)LuaDLL.lua_tonumber(L, 4);
				// lua_toboolean follows Lua truthiness; CheckTypes has already required a boolean
				// in these slots.
				bool toBoolean = LuaDLL.lua_toboolean(L, 5);
				bool toBoolean2 = LuaDLL.lua_toboolean(L, 6);
				UnityEngine.Color toType14 = ToLua.ToColor(L, 7);
				bool toBoolean3 = LuaDLL.lua_toboolean(L, 8);
				UnityEngine.Color toType15 = ToLua.ToColor(L, 9);
				UnityEngine.Color toType16 = ToLua.ToColor(L, 10);
				string toType17 = ToLua.ToString(L, 11);
				lRichText4.insertElement(toType11, toType12, toType13, toBoolean, toBoolean2, toType14, toBoolean3, toType15, toType16, toType17);
				result = 0;
			}
			else
			{
				// Reached when no overload matches the count and types, for example four arguments
				// or a number where a string is expected; the call fails with this message instead
				// of guessing a conversion.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Lui.LRichText.insertElement");
			}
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
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)ToLua.CheckObject(L, 1, typeof(Lui.LRichText));
			lRichText.reloadData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerClick(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required: the component and a PointerEventData object, which lets
			// Lua forward a pointer event to the component's click handling.
			ToLua.CheckArgsCount(L, 2);
			Lui.LRichText lRichText = (Lui.LRichText)ToLua.CheckObject(L, 1, typeof(Lui.LRichText));
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			lRichText.OnPointerClick(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int parseRichElemString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Lui.LRichText lRichText = (Lui.LRichText)ToLua.CheckObject(L, 1, typeof(Lui.LRichText));
			string text = ToLua.CheckString(L, 2);
			// The third argument may be a Lua function or an already built delegate; its Lua type
			// decides which conversion path runs.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
			UnityEngine.Events.UnityAction<string, Dictionary<string, string>> clickHandler;
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				// For a value that is not a Lua function, CheckObject requires it to already be a
				// UnityAction<string, Dictionary<string, string>> object, otherwise a Lua error is
				// raised.
				clickHandler = (UnityEngine.Events.UnityAction<string, Dictionary<string, string>>)ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<string, Dictionary<string, string>>));
			}
			else
			{
				// A Lua function is wrapped by DelegateFactory into a delegate of the exact
				// UnityAction type, so the component can invoke it from C# with a string and a
				// dictionary.
				LuaFunction func = ToLua.ToLuaFunction(L, 3);
				clickHandler = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string, Dictionary<string, string>>), func) as UnityEngine.Events.UnityAction<string, Dictionary<string, string>>);
			}
			lRichText.parseRichElemString(text, clickHandler);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int parseRichDefaultString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Lui.LRichText lRichText = (Lui.LRichText)ToLua.CheckObject(L, 1, typeof(Lui.LRichText));
			string text = ToLua.CheckString(L, 2);
			// Same handler conversion as in parseRichElemString: a Lua function is wrapped into
			// the two-argument UnityAction, and any other value must already be that delegate
			// type.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
			UnityEngine.Events.UnityAction<string, Dictionary<string, string>> clickHandler;
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				clickHandler = (UnityEngine.Events.UnityAction<string, Dictionary<string, string>>)ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<string, Dictionary<string, string>>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 3);
				clickHandler = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string, Dictionary<string, string>>), func) as UnityEngine.Events.UnityAction<string, Dictionary<string, string>>);
			}
			lRichText.parseRichDefaultString(text, clickHandler);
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
			// Both operands are cast to UnityEngine.Object, so the comparison uses Unity's
			// overloaded == rather than plain reference equality. An operand that is not a
			// UnityEngine.Object makes the cast throw, which the catch turns into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool t = obj == obj2;
			// One boolean is pushed, hence the result of 1.
			LuaDLL.lua_pushboolean(L, t);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alignType(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell the cases apart. If argument 1 is
		// nil, obj stays null, the cast of null succeeds, and reading the property throws; the
		// message then reports indexing a nil value instead of the raw exception text.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			Lui.RichAlignType alignType = lRichText.alignType;
			// The enum value is pushed through ToLua.Push, so Lua receives the binding's enum
			// representation rather than a plain integer.
			ToLua.Push(L, alignType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index alignType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalSpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			int verticalSpace = lRichText.verticalSpace;
			// Integer properties are pushed with lua_pushinteger, so Lua sees whole numbers.
			LuaDLL.lua_pushinteger(L, verticalSpace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index verticalSpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxLineWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			int maxLineWidth = lRichText.maxLineWidth;
			LuaDLL.lua_pushinteger(L, maxLineWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index maxLineWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_font(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			UnityEngine.Font font = lRichText.font;
			// The Font is pushed as a wrapped Unity object through ToLua.Push.
			ToLua.Push(L, font);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index font on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onClickHandler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			UnityEngine.Events.UnityAction<string> onClickHandler = lRichText.onClickHandler;
			// The stored delegate is pushed back to Lua as an object, whether it was originally
			// set from a Lua function or from a delegate.
			ToLua.Push(L, onClickHandler);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onClickHandler on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defaultLabSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			int defaultLabSize = lRichText.defaultLabSize;
			LuaDLL.lua_pushinteger(L, defaultLabSize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index defaultLabSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defaultLabColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// defaultLabColor is a string on the component, not a Color, so it travels to Lua as a
			// plain string; its setter correspondingly requires a string.
			string defaultLabColor = lRichText.defaultLabColor;
			LuaDLL.lua_pushstring(L, defaultLabColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index defaultLabColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_raycastTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			bool raycastTarget = lRichText.raycastTarget;
			LuaDLL.lua_pushboolean(L, raycastTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index raycastTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realLineHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// realLineHeight and realLineWidth are read-only from Lua; the component computes
			// them, and this getter only forwards the current value.
			int realLineHeight = lRichText.realLineHeight;
			LuaDLL.lua_pushinteger(L, realLineHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index realLineHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realLineWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			int realLineWidth = lRichText.realLineWidth;
			LuaDLL.lua_pushinteger(L, realLineWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index realLineWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alignType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// The new value must be a RichAlignType object on the Lua side; CheckObject raises a
			// Lua error otherwise.
			Lui.RichAlignType alignType = (Lui.RichAlignType)ToLua.CheckObject(L, 2, typeof(Lui.RichAlignType));
			lRichText.alignType = alignType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index alignType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalSpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// luaL_checknumber raises a Lua error for a non-number, and the cast to int truncates,
			// so assigning 10.9 stores 10.
			int verticalSpace = (int)LuaDLL.luaL_checknumber(L, 2);
			lRichText.verticalSpace = verticalSpace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index verticalSpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxLineWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			int maxLineWidth = (int)LuaDLL.luaL_checknumber(L, 2);
			lRichText.maxLineWidth = maxLineWidth;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index maxLineWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_font(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// CheckUnityObject requires argument 2 to be a Font object, otherwise a Lua error is
			// raised.
			UnityEngine.Font font = (UnityEngine.Font)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Font));
			lRichText.font = font;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index font on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onClickHandler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// Assigning a Lua function wraps it into a UnityAction<string> through
			// DelegateFactory; any other value must already be that delegate type.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			UnityEngine.Events.UnityAction<string> onClickHandler;
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				onClickHandler = (UnityEngine.Events.UnityAction<string>)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<string>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onClickHandler = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func) as UnityEngine.Events.UnityAction<string>);
			}
			// The new handler replaces any previous onClickHandler rather than adding to it.
			lRichText.onClickHandler = onClickHandler;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onClickHandler on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defaultLabSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// Same truncating conversion as the other integer setters: 14.5 is stored as 14.
			int defaultLabSize = (int)LuaDLL.luaL_checknumber(L, 2);
			lRichText.defaultLabSize = defaultLabSize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index defaultLabSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defaultLabColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// CheckString raises a Lua error if argument 2 cannot be read as a string.
			string defaultLabColor = ToLua.CheckString(L, 2);
			lRichText.defaultLabColor = defaultLabColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index defaultLabColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_raycastTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LRichText lRichText = (Lui.LRichText)obj;
			// luaL_checkboolean requires a Lua boolean for argument 2, so it only accepts true or
			// false.
			bool raycastTarget = LuaDLL.luaL_checkboolean(L, 2);
			lRichText.raycastTarget = raycastTarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index raycastTarget on a nil value");
		}
		return result;
	}
}
