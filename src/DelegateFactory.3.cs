using System;
using UnityEngine;
using DG.Tweening.Core;

public static partial class DelegateFactory
{
	/// <summary>
	/// Returns a DOGetter&lt;Vector2&gt; typed only as System.Delegate, so the caller must cast it
	/// back to that exact type. When flag is true the wrapper holds self and CallWithSelf is bound;
	/// when false, self is ignored and Call is bound. The same three-way choice repeats in every
	/// method below.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The wrapper's method field is filled only after binding, because d.Method is only known
		// once the delegate exists, and it names the wrapper's Call or CallWithSelf rather than
		// the Lua function.
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = () =>  {
			// With no function the caller still gets a callable getter, so no Lua call is made and
			// the value read is (0, 0).
			return default(UnityEngine.Vector2);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 getter factory. Only the delegate and wrapper types differ, and
	/// the setter's one parameter is the new value.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Without a function the setter drops every value it receives, so the tweened target is
		// never written.
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 getter factory. The fallback value is (0, 0, 0).
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = () =>  {
			return default(UnityEngine.Vector3);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 setter factory. The fallback ignores the incoming Vector3.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 getter factory. The fallback value is (0, 0, 0, 0).
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = () =>  {
			return default(UnityEngine.Vector4);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 setter factory. The fallback ignores the incoming Vector4.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.Call; target.method = d.Method; return d; }
	}
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback getter's default(Quaternion) has all four components zero. That is not
		// Quaternion.identity (0, 0, 0, 1), and it is not a unit rotation.
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = () =>  {
			return default(UnityEngine.Quaternion);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 setter factory. The fallback ignores the incoming rotation,
	/// including a zero one.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.Call; target.method = d.Method; return d; }
	}
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// default(Color) is (0, 0, 0, 0), so anything reading the fallback getter sees fully
		// transparent black.
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Color> d = () =>  {
			return default(UnityEngine.Color);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 setter factory. The fallback ignores the incoming Color.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Color> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.Call; target.method = d.Method; return d; }
	}
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// default(Rect) has zero position and zero size.
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = () =>  {
			return default(UnityEngine.Rect);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same shape as the Vector2 setter factory. The fallback ignores the incoming Rect.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.Call; target.method = d.Method; return d; }
	}
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// RectOffset is a reference type, so the fallback getter returns null instead of a zero
		// offset. Code that reads fields from that value throws NullReferenceException.
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = () =>  {
			return null;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.Call; target.method = d.Method; return d; }
	}
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback ignores the incoming RectOffset, including null.
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories: no function, function with self, or function
	/// alone.
	/// </summary>
	public static System.Delegate UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback ignores the Camera it is passed.
		if (func == null) { UnityEngine.Camera.CameraCallback d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self); UnityEngine.Camera.CameraCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func); UnityEngine.Camera.CameraCallback d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories, for a callback with no parameters.
	/// </summary>
	public static System.Delegate UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// This callback takes no arguments, so Call and CallWithSelf forward nothing but self.
		if (func == null) { UnityEngine.Application.LowMemoryCallback d = () => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self); UnityEngine.Application.LowMemoryCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func); UnityEngine.Application.LowMemoryCallback d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories, for a callback with three parameters.
	/// </summary>
	public static System.Delegate UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback ignores the identifier, the tracking flag and the error text alike.
		if (func == null) { UnityEngine.Application.AdvertisingIdentifierCallback d = (param0, param1, param2) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self); UnityEngine.Application.AdvertisingIdentifierCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func); UnityEngine.Application.AdvertisingIdentifierCallback d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories, for a callback with three parameters.
	/// </summary>
	public static System.Delegate UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback discards the message, the stack trace and the log type, so nothing is
		// recorded.
		if (func == null) { UnityEngine.Application.LogCallback d = (param0, param1, param2) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self); UnityEngine.Application.LogCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func); UnityEngine.Application.LogCallback d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories, for a buffer-filling callback.
	/// </summary>
	public static System.Delegate UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The reader callback is handed a float buffer to fill. The fallback leaves that buffer
		// exactly as it was passed in.
		if (func == null) { UnityEngine.AudioClip.PCMReaderCallback d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self); UnityEngine.AudioClip.PCMReaderCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func); UnityEngine.AudioClip.PCMReaderCallback d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories, for a position callback.
	/// </summary>
	public static System.Delegate UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback ignores the new sample position it is given.
		if (func == null) { UnityEngine.AudioClip.PCMSetPositionCallback d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self); UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func); UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories. The wrapper receives two arguments, the Scene
	/// and the LoadSceneMode.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback ignores both the Scene and the LoadSceneMode.
		if (func == null) { UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = (param0, param1) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.Call; target.method = d.Method; return d; }
	}
	/// <summary>
	/// Same three-way choice as the tween factories, for a single Scene argument.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback ignores the Scene it is passed.
		if (func == null) { UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.Call; target.method = d.Method; return d; }
	}
}
