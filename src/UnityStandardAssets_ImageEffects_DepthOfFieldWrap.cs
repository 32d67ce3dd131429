/*
 * Exposes a Unity depth-of-field image effect component to Lua scripts through the ToLua binding
 * layer. Register builds one Lua class, naming PostEffectsBase as its base type, and attaches a
 * resource-check method, equality and tostring metamethods, and a getter/setter pair for each
 * listed field. Each callback receives the raw Lua state pointer, reads its arguments from the Lua
 * stack by position, converts them, reads or writes the component, pushes any result and returns
 * how many values it pushed. Any exception is caught and turned into a Lua error through
 * toluaL_exception, so no managed exception crosses back into native Lua code. Register has to run
 * on a LuaState before any script uses these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless holder of static callbacks; the only link to Lua is the function table built in
/// Register, and no instance of this class is ever created.
/// </summary>
public class UnityStandardAssets_ImageEffects_DepthOfFieldWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class registration for DepthOfField and passes PostEffectsBase as its base
		// type; every RegFunction and RegVar call until EndClass is attached to this class.
		L.BeginClass(typeof(UnityStandardAssets.ImageEffects.DepthOfField), typeof(UnityStandardAssets.ImageEffects.PostEffectsBase), null);
		// Bound as a plain function, so Lua calls it with method syntax, obj:CheckResources(),
		// which places the object at stack index 1.
		L.RegFunction("CheckResources", new LuaCSFunction(CheckResources));
		// Lua invokes __eq when two userdata values are compared with ==, so this decides equality
		// in scripts instead of raw reference identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// Uses the shared ToLua tostring helper rather than a type-specific one, so tostring(obj)
		// behaves as it does for other bound types.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter under the field name Lua scripts index. The
		// string must match exactly, or scripts get nothing back for that name.
		L.RegVar("visualizeFocus", new LuaCSFunction(get_visualizeFocus), new LuaCSFunction(set_visualizeFocus));
		L.RegVar("focalLength", new LuaCSFunction(get_focalLength), new LuaCSFunction(set_focalLength));
		L.RegVar("focalSize", new LuaCSFunction(get_focalSize), new LuaCSFunction(set_focalSize));
		L.RegVar("aperture", new LuaCSFunction(get_aperture), new LuaCSFunction(set_aperture));
		L.RegVar("focalTransform", new LuaCSFunction(get_focalTransform), new LuaCSFunction(set_focalTransform));
		L.RegVar("maxBlurSize", new LuaCSFunction(get_maxBlurSize), new LuaCSFunction(set_maxBlurSize));
		L.RegVar("highResolution", new LuaCSFunction(get_highResolution), new LuaCSFunction(set_highResolution));
		L.RegVar("blurType", new LuaCSFunction(get_blurType), new LuaCSFunction(set_blurType));
		L.RegVar("blurSampleCount", new LuaCSFunction(get_blurSampleCount), new LuaCSFunction(set_blurSampleCount));
		L.RegVar("nearBlur", new LuaCSFunction(get_nearBlur), new LuaCSFunction(set_nearBlur));
		L.RegVar("foregroundOverlap", new LuaCSFunction(get_foregroundOverlap), new LuaCSFunction(set_foregroundOverlap));
		L.RegVar("dofHdrShader", new LuaCSFunction(get_dofHdrShader), new LuaCSFunction(set_dofHdrShader));
		L.RegVar("dx11BokehShader", new LuaCSFunction(get_dx11BokehShader), new LuaCSFunction(set_dx11BokehShader));
		L.RegVar("dx11BokehThreshold", new LuaCSFunction(get_dx11BokehThreshold), new LuaCSFunction(set_dx11BokehThreshold));
		L.RegVar("dx11SpawnHeuristic", new LuaCSFunction(get_dx11SpawnHeuristic), new LuaCSFunction(set_dx11SpawnHeuristic));
		L.RegVar("dx11BokehTexture", new LuaCSFunction(get_dx11BokehTexture), new LuaCSFunction(set_dx11BokehTexture));
		L.RegVar("dx11BokehScale", new LuaCSFunction(get_dx11BokehScale), new LuaCSFunction(set_dx11BokehScale));
		L.RegVar("dx11BokehIntensity", new LuaCSFunction(get_dx11BokehIntensity), new LuaCSFunction(set_dx11BokehIntensity));
		// Closes the registration opened by BeginClass. Anything registered after this line would
		// not belong to this class.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native code, which AOT-compiled platforms need
	/// before a managed method can be handed to Lua as a C function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CheckResources(IntPtr L)
	{
		try
		{
			// Exactly one argument, the object itself, is accepted. A call with extra arguments
			// raises an error before the component is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 is a DepthOfField and raises an error
			// otherwise, unlike the getters, which cast without a prior check.
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)ToLua.CheckObject(L, 1, typeof(UnityStandardAssets.ImageEffects.DepthOfField));
			bool o = obj.CheckResources();
			LuaDLL.lua_pushboolean(L, o);
			// The return value is the count of values left on the Lua stack for the caller, here
			// the single boolean.
			return 1;
		}
		catch(Exception e)
		{
			// Passes null as the message, unlike the field accessors, which choose their own text.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua always supplies both operands to __eq, so any other count is treated as an
			// error.
			ToLua.CheckArgsCount(L, 2);
			// Neither operand is type-checked. A value that is not a UnityEngine.Object makes the
			// cast throw, and the catch below reports it as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both variables are typed UnityEngine.Object, so Unity's overloaded equality is used:
			// a destroyed object compares equal to null, which plain reference comparison would
			// not do.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_visualizeFocus(IntPtr L)
	{
		// Declared outside the try so the catch block can tell whether the target object was read
		// at all.
		object o = null;

		try
		{
			// ToObject does no type check. A non-DepthOfField value makes the cast on the next
			// line throw InvalidCastException, and that exception's message is reported.
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// When the Lua value was nil, o is null, the cast succeeds with null and this field
			// access throws NullReferenceException, which the catch reports with the nil-specific
			// text.
			bool ret = obj.visualizeFocus;
			// A bool becomes a Lua boolean, so scripts can test it directly without comparing
			// against numbers.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Picks the message: if the target read back as null, the error says the field was
			// indexed on nil; otherwise the exception's own message is passed through, such as a
			// failed cast.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index visualizeFocus on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_focalLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.focalLength;
			// The float is widened to the Lua number type, so the script sees the exact stored
			// value, with no rounding on this path.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index focalLength on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_focalSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.focalSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index focalSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_aperture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.aperture;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index aperture on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_focalTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			UnityEngine.Transform ret = obj.focalTransform;
			// Reference-typed fields go through ToLua.Push, which handles wrapping the Unity
			// object for Lua rather than pushing a primitive.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index focalTransform on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_maxBlurSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.maxBlurSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxBlurSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_highResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			bool ret = obj.highResolution;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index highResolution on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_blurType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			UnityStandardAssets.ImageEffects.DepthOfField.BlurType ret = obj.blurType;
			// The enum goes through ToLua.Push rather than lua_pushnumber, so Lua receives
			// whatever representation ToLua uses for this enum type. The setter reads it back with
			// CheckObject, so the two must stay consistent.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blurType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_blurSampleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			UnityStandardAssets.ImageEffects.DepthOfField.BlurSampleCount ret = obj.blurSampleCount;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blurSampleCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_nearBlur(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			bool ret = obj.nearBlur;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nearBlur on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_foregroundOverlap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.foregroundOverlap;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index foregroundOverlap on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dofHdrShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// Shader fields use the same ToLua.Push path as the transform getter; only the static
			// type selecting the overload differs.
			UnityEngine.Shader ret = obj.dofHdrShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dofHdrShader on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dx11BokehShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			UnityEngine.Shader ret = obj.dx11BokehShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehShader on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dx11BokehThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.dx11BokehThreshold;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehThreshold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dx11SpawnHeuristic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.dx11SpawnHeuristic;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11SpawnHeuristic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dx11BokehTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// The texture reference is pushed as a Unity object, the same way as the shaders
			// above.
			UnityEngine.Texture2D ret = obj.dx11BokehTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehTexture on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dx11BokehScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float ret = obj.dx11BokehScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehScale on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dx11BokehIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// Same pattern as the other float getters: read the field, widen it and push it as one
			// Lua number.
			float ret = obj.dx11BokehIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehIntensity on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_visualizeFocus(IntPtr L)
	{
		// Setters receive the object at index 1 and the new value at index 2, matching Lua's
		// obj.field = value assignment through the class's setter hook.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// luaL_checkboolean raises a Lua error when index 2 is not a boolean. Because the
			// target was already read, the catch then reports the error's message rather than the
			// nil text.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.visualizeFocus = arg0;
			// Assignments push nothing back, so zero values are returned.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index visualizeFocus on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_focalLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// luaL_checknumber returns a double and the cast narrows it to float. For example, 0.1
			// is stored as 0.100000001, and magnitudes above float range become infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.focalLength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index focalLength on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_focalSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.focalSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index focalSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_aperture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.aperture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index aperture on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_focalTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// CheckUnityObject validates the argument against Transform and raises an error for
			// any other type; the value is then cast and stored as is.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.focalTransform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index focalTransform on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_maxBlurSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxBlurSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxBlurSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_highResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.highResolution = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index highResolution on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_blurType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// The enum is fetched as an object, type-checked against BlurType, then unboxed by the
			// cast. Scripts must pass a value ToLua recognises as this enum type, not an arbitrary
			// number.
			UnityStandardAssets.ImageEffects.DepthOfField.BlurType arg0 = (UnityStandardAssets.ImageEffects.DepthOfField.BlurType)ToLua.CheckObject(L, 2, typeof(UnityStandardAssets.ImageEffects.DepthOfField.BlurType));
			obj.blurType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blurType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_blurSampleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// Same check-and-unbox path as blurType, but against the BlurSampleCount enum.
			UnityStandardAssets.ImageEffects.DepthOfField.BlurSampleCount arg0 = (UnityStandardAssets.ImageEffects.DepthOfField.BlurSampleCount)ToLua.CheckObject(L, 2, typeof(UnityStandardAssets.ImageEffects.DepthOfField.BlurSampleCount));
			obj.blurSampleCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blurSampleCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_nearBlur(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.nearBlur = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nearBlur on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_foregroundOverlap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.foregroundOverlap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index foregroundOverlap on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dofHdrShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// Shader arguments are validated as UnityEngine.Shader; passing a texture or transform
			// here raises an error before the field changes.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Shader));
			obj.dofHdrShader = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dofHdrShader on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dx11BokehShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Shader));
			obj.dx11BokehShader = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehShader on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dx11BokehThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// Like every float setter, the number is narrowed from double to float before
			// assignment, so values read back may differ slightly from what was written.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.dx11BokehThreshold = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehThreshold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dx11SpawnHeuristic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.dx11SpawnHeuristic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11SpawnHeuristic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dx11BokehTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			// Only a Texture2D is accepted here; other texture types fail the type check in
			// CheckUnityObject.
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Texture2D));
			obj.dx11BokehTexture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehTexture on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dx11BokehScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.dx11BokehScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehScale on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dx11BokehIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityStandardAssets.ImageEffects.DepthOfField obj = (UnityStandardAssets.ImageEffects.DepthOfField)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Final setter, following the same sequence as the others: read target, check and
			// narrow the value, assign, push nothing.
			obj.dx11BokehIntensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The nil-specific message is chosen only when the object at index 1 read back as
			// null; a bad value at index 2 keeps the checker's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dx11BokehIntensity on a nil value" : e.Message);
		}
	}
}
