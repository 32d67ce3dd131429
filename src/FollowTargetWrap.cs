/// <summary>
/// Exposes the FollowTarget component to Lua. Register builds a Lua class table for it and binds
/// each Lua name to a static callback in this class. Each callback receives the raw Lua state and
/// reads its arguments from the stack, with the receiver in slot 1. It then calls the matching
/// FollowTarget member and returns how many results it pushed back. Methods with two signatures
/// pick one by stack size and argument types. Managed exceptions become Lua errors. Fields become
/// Lua properties through getter/setter pairs, and bshake and instance are static, so their
/// callbacks read no receiver.
/// </summary>
public class FollowTargetWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class with FXBehaviour registered as its base type, and every RegFunction and
		// RegVar below must come before EndClass closes it.
		L.BeginClass(typeof(FollowTarget), typeof(FXBehaviour), null);
		L.RegFunction("Awake", new LuaInterface.LuaCSFunction(FollowTargetWrap.Awake));
		L.RegFunction("SetTargetOffset", new LuaInterface.LuaCSFunction(FollowTargetWrap.SetTargetOffset));
		L.RegFunction("SetOffset", new LuaInterface.LuaCSFunction(FollowTargetWrap.SetOffset));
		L.RegFunction("RestoreDefault", new LuaInterface.LuaCSFunction(FollowTargetWrap.RestoreDefault));
		L.RegFunction("CameraToCamera", new LuaInterface.LuaCSFunction(FollowTargetWrap.CameraToCamera));
		L.RegFunction("CameraFarTween", new LuaInterface.LuaCSFunction(FollowTargetWrap.CameraFarTween));
		L.RegFunction("TweenHeightDistance", new LuaInterface.LuaCSFunction(FollowTargetWrap.TweenHeightDistance));
		L.RegFunction("TweenSyncScene", new LuaInterface.LuaCSFunction(FollowTargetWrap.TweenSyncScene));
		// __eq and __tostring are Lua metamethods, so == between two of these userdata values and
		// tostring() route through these callbacks.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(FollowTargetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter and a setter under one Lua field name, so reading obj.Height calls
		// get_Height and assigning obj.Height calls set_Height.
		L.RegVar("bshake", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_bshake), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_bshake));
		L.RegVar("target", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_target), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_target));
		L.RegVar("rotaTarget", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_rotaTarget), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_rotaTarget));
		// instance and bshake map to static fields, so their callbacks never look at a receiver in
		// slot 1.
		L.RegVar("instance", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_instance), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_instance));
		L.RegVar("Height", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_Height), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_Height));
		L.RegVar("Distance", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_Distance), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_Distance));
		L.RegVar("Distance_dif", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_Distance_dif), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_Distance_dif));
		L.RegVar("Height_dif", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_Height_dif), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_Height_dif));
		L.RegVar("Angles_dif", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_Angles_dif), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_Angles_dif));
		L.RegVar("Offset_dif", new LuaInterface.LuaCSFunction(FollowTargetWrap.get_Offset_dif), new LuaInterface.LuaCSFunction(FollowTargetWrap.set_Offset_dif));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to the native Lua runtime as a
	/// function pointer on AOT platforms, and every callback here carries it for that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Awake(System.IntPtr L)
	{
		// The result is the number of values left on the Lua stack for the caller, and Awake
		// returns nothing, so it is 0.
		int result;
		try
		{
			// Requires exactly one slot, the receiver that obj:Awake() supplies, and any other
			// count is rejected before the component is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a FollowTarget, so a dot-syntax call without
			// self fails here rather than inside the component.
			FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.CheckObject(L, 1, typeof(FollowTarget));
			followTarget.Awake();
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error and its return
			// becomes this callback's result, so exceptions do not cross back into the native Lua
			// runtime.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTargetOffset(System.IntPtr L)
	{
		int result;
		try
		{
			// Three slots are required: the receiver, a Transform and the vertical offset. For
			// example, ft:SetTargetOffset(tr, 1.5) passes 1.5 as offset_y.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.CheckObject(L, 1, typeof(FollowTarget));
			// CheckUnityObject type-checks slot 2 against Transform before the call.
			UnityEngine.Transform transform = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			// Lua numbers are doubles, so this cast narrows to float and any precision beyond
			// single precision is dropped.
			float offset_y = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			followTarget.SetTargetOffset(transform, offset_y);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetOffset(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.CheckObject(L, 1, typeof(FollowTarget));
			// Slot 2 is converted by ToVector3 into a Vector3 value, and slot 3 is the duration
			// handed on to SetOffset.
			UnityEngine.Vector3 target_offset_dif = LuaInterface.ToLua.ToVector3(L, 2);
			float height_anim_duration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			followTarget.SetOffset(target_offset_dif, height_anim_duration);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RestoreDefault(System.IntPtr L)
	{
		int result;
		try
		{
			// Overload dispatch works in two steps. The stack size picks the candidate signature,
			// and CheckTypes then confirms every slot from 1 upward matches it before anything is
			// read.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// For example, ft:RestoreDefault(0.3, cam) leaves three slots (receiver, 0.3, cam) and
			// takes this branch.
			if (num == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(FollowTarget), typeof(float), typeof(UnityEngine.Camera)))
			{
				// Plain ToObject and lua_tonumber are used here because CheckTypes has already
				// matched each slot's type.
				FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.ToObject(L, 1);
				float height_anim_duration = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.ToObject(L, 3);
				followTarget.RestoreDefault(height_anim_duration, cam);
				result = 0;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(FollowTarget), typeof(float), typeof(UnityEngine.Vector3), typeof(UnityEngine.Camera)))
			{
				// Four slots, as in ft:RestoreDefault(0.3, v, cam), select the overload that takes
				// a Vector3 between the duration and the camera.
				FollowTarget followTarget2 = (FollowTarget)LuaInterface.ToLua.ToObject(L, 1);
				float height_anim_duration2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Camera cam2 = (UnityEngine.Camera)LuaInterface.ToLua.ToObject(L, 4);
				followTarget2.RestoreDefault(height_anim_duration2, vector, cam2);
				result = 0;
			}
			else
			{
				// Any other count or type mix, such as two slots or a camera placed before the
				// duration, raises a Lua error naming the method.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: FollowTarget.RestoreDefault");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CameraToCamera(System.IntPtr L)
	{
		int result;
		try
		{
			// Four slots are required: the receiver, the new camera, the previous camera and the
			// time, passed to CameraToCamera in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.CheckObject(L, 1, typeof(FollowTarget));
			UnityEngine.Camera newCamera = (UnityEngine.Camera)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Camera lastCamera = (UnityEngine.Camera)LuaInterface.ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Camera));
			float time = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			followTarget.CameraToCamera(newCamera, lastCamera, time);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CameraFarTween(System.IntPtr L)
	{
		int result;
		try
		{
			// The receiver is followed by two focus distances and a flag, and the flag in slot 4
			// is checked as a boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.CheckObject(L, 1, typeof(FollowTarget));
			float self_FocusDistance = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float last_FocusDistance = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool ret = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			followTarget.CameraFarTween(self_FocusDistance, last_FocusDistance, ret);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TweenHeightDistance(System.IntPtr L)
	{
		int result;
		try
		{
			// Uses the same count-then-type dispatch as RestoreDefault. Four slots mean height,
			// distance and time, and five slots add a Vector3 before the time.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(FollowTarget), typeof(float), typeof(float), typeof(float)))
			{
				FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.ToObject(L, 1);
				float target_h = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float target_d = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				// Tracing ft:TweenHeightDistance(5, 10, 0.5) gives target_h 5, target_d 10 and
				// time 0.5.
				float time = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				followTarget.TweenHeightDistance(target_h, target_d, time);
				result = 0;
			}
			else if (num == 5 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(FollowTarget), typeof(float), typeof(float), typeof(UnityEngine.Vector3), typeof(float)))
			{
				FollowTarget followTarget2 = (FollowTarget)LuaInterface.ToLua.ToObject(L, 1);
				float target_h2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float target_d2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				// In the five-slot form, slot 4 must pass CheckTypes as a Vector3, so a number
				// there falls through to the error branch.
				UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 4);
				float time2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				followTarget2.TweenHeightDistance(target_h2, target_d2, vector, time2);
				result = 0;
			}
			else
			{
				// Reached when neither four nor five correctly typed slots are present.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: FollowTarget.TweenHeightDistance");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TweenSyncScene(System.IntPtr L)
	{
		int result;
		try
		{
			// Both overloads share the prefix of height, distance, Vector3 and time. Five slots
			// call TweenSyncScene without a delay, and six slots also pass slot 6.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 5 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(FollowTarget), typeof(float), typeof(float), typeof(UnityEngine.Vector3), typeof(float)))
			{
				FollowTarget followTarget = (FollowTarget)LuaInterface.ToLua.ToObject(L, 1);
				float target_h = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float target_d = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 4);
				float time = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				followTarget.TweenSyncScene(target_h, target_d, vector, time);
				result = 0;
			}
			else if (num == 6 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(FollowTarget), typeof(float), typeof(float), typeof(UnityEngine.Vector3), typeof(float), typeof(float)))
			{
				FollowTarget followTarget2 = (FollowTarget)LuaInterface.ToLua.ToObject(L, 1);
				float target_h2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float target_d2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 vector2 = LuaInterface.ToLua.ToVector3(L, 4);
				float time2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				// For example, ft:TweenSyncScene(4, 8, v, 1, 0.2) has six slots, so 0.2 becomes
				// delay.
				float delay = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				followTarget2.TweenSyncScene(target_h2, target_d2, vector2, time2, delay);
				result = 0;
			}
			else
			{
				// Other slot counts, and five or six slots whose types do not match, end here.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: FollowTarget.TweenSyncScene");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Lua invokes __eq with exactly the two operands.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object so the comparison uses Unity's
			// overloaded ==, which also treats a destroyed object as equal to null, rather than
			// plain reference equality.
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b = @object == object2;
			// Pushes one boolean and reports one result.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bshake(System.IntPtr L)
	{
		int result;
		try
		{
			// bshake is static, so no receiver is read and the current static value is pushed
			// directly.
			LuaInterface.LuaDLL.lua_pushboolean(L, FollowTarget.bshake);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_target(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can tell whether the receiver slot held
		// nil.
		object obj = null;
		int result;
		try
		{
			// ToObject yields null for a nil receiver. The cast still succeeds, the field access
			// then throws, and the catch reports that as indexing a nil value.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			UnityEngine.Transform obj2 = followTarget.target;
			// Push converts the Transform to a Lua value, and one result is returned.
			LuaInterface.ToLua.Push(L, obj2);
			result = 1;
		}
		catch (System.Exception e)
		{
			// With a non-null receiver the exception's own message is kept. With a nil receiver it
			// is replaced by a message naming target, so the Lua error points at the field.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index target on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rotaTarget(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Applies the same nil-receiver handling as target, to rotaTarget.
			UnityEngine.Transform obj2 = followTarget.rotaTarget;
			LuaInterface.ToLua.Push(L, obj2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index rotaTarget on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_instance(System.IntPtr L)
	{
		int result;
		try
		{
			// Pushes the static instance field as it currently stands, and slot 1 is never
			// examined.
			LuaInterface.ToLua.Push(L, FollowTarget.instance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Height(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Height is a float that lua_pushnumber widens to a Lua double, so a value read here
			// and written back through set_Height returns unchanged.
			float height = followTarget.Height;
			LuaInterface.LuaDLL.lua_pushnumber(L, height);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Height on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Distance(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Distance follows the Height pattern, with one number pushed and one result reported.
			float distance = followTarget.Distance;
			LuaInterface.LuaDLL.lua_pushnumber(L, distance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Distance on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Distance_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Distance_dif is read off the receiver and pushed as a Lua number.
			float distance_dif = followTarget.Distance_dif;
			LuaInterface.LuaDLL.lua_pushnumber(L, distance_dif);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Distance_dif on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Height_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Height_dif is pushed the same way, and its nil-receiver message names Height_dif.
			float height_dif = followTarget.Height_dif;
			LuaInterface.LuaDLL.lua_pushnumber(L, height_dif);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Height_dif on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Angles_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Angles_dif is a Vector3 struct, so the local holds a copy. Edits to the pushed Lua
			// value do not reach the component unless it is assigned back through set_Angles_dif.
			UnityEngine.Vector3 angles_dif = followTarget.Angles_dif;
			LuaInterface.ToLua.Push(L, angles_dif);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Angles_dif on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Offset_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Offset_dif behaves like Angles_dif: a copied Vector3 pushed as one result.
			UnityEngine.Vector3 offset_dif = followTarget.Offset_dif;
			LuaInterface.ToLua.Push(L, offset_dif);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Offset_dif on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bshake(System.IntPtr L)
	{
		int result;
		try
		{
			// Slot 2 holds the assigned value, and slot 1 is not read because bshake is static. A
			// non-boolean value is rejected by luaL_checkboolean.
			bool bshake = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			FollowTarget.bshake = bshake;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_target(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// The new Transform must pass CheckUnityObject before the field is overwritten, so a
			// wrongly typed value leaves target unchanged.
			UnityEngine.Transform target = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			followTarget.target = target;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index target on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rotaTarget(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// As with target, the type check precedes the store, so rotaTarget keeps its old value
			// when the argument is bad.
			UnityEngine.Transform rotaTarget = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			followTarget.rotaTarget = rotaTarget;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index rotaTarget on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_instance(System.IntPtr L)
	{
		int result;
		try
		{
			// Replaces the static instance reference. The check against FollowTarget runs before
			// the store, and slot 1 is not read.
			FollowTarget instance = (FollowTarget)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(FollowTarget));
			FollowTarget.instance = instance;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Height(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// luaL_checknumber rejects a non-numeric value before Height changes, and the double
			// is narrowed to float on store.
			float height = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			followTarget.Height = height;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Height on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Distance(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Uses the same check-then-store order as set_Height, for Distance.
			float distance = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			followTarget.Distance = distance;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Distance on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Distance_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// A failed number check leaves Distance_dif untouched.
			float distance_dif = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			followTarget.Distance_dif = distance_dif;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Distance_dif on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Height_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// A failed number check leaves Height_dif untouched.
			float height_dif = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			followTarget.Height_dif = height_dif;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Height_dif on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Angles_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Slot 2 becomes a fresh Vector3 that replaces the whole Angles_dif field. To change
			// one component from Lua, read the vector, edit it and assign it back through this
			// setter.
			UnityEngine.Vector3 angles_dif = LuaInterface.ToLua.ToVector3(L, 2);
			followTarget.Angles_dif = angles_dif;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Angles_dif on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Offset_dif(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTarget followTarget = (FollowTarget)obj;
			// Offset_dif is replaced as a whole Vector3 in the same way.
			UnityEngine.Vector3 offset_dif = LuaInterface.ToLua.ToVector3(L, 2);
			followTarget.Offset_dif = offset_dif;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Offset_dif on a nil value");
		}
		return result;
	}
}
