using System;
using System.Collections.Generic;
using LuaInterface;

public static partial class DelegateFactory {
    /// <summary>
    /// Fills the table that maps each supported delegate type to the factory that builds it. The
    /// table is cleared first, so calling Register again rebuilds it instead of throwing on the
    /// duplicate keys that Dictionary.Add rejects. A delegate type that is missing here makes
    /// CreateDelegate throw. Every factory must accept (func, self, flag) with the meaning used
    /// below.
    /// </summary>
    [NoToLuaAttribute]
    public static void Register() {
        // Without this, a second Register call would throw ArgumentException at the first Add.
        dict.Clear();
        dict.Add(typeof(System.Action), (DelegateFactory.DelegateValue)DelegateFactory.System_Action);
        dict.Add(typeof(UnityEngine.Events.UnityAction), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction);
        dict.Add(typeof(System.Predicate<int>), (DelegateFactory.DelegateValue)DelegateFactory.System_Predicate_int);
        dict.Add(typeof(System.Action<int>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_int);
        dict.Add(typeof(System.Action<float>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_float);
        dict.Add(typeof(System.Action<object>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_object);
        dict.Add(typeof(System.Action<UnityEngine.Vector2>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Vector2);
        dict.Add(typeof(System.Comparison<int>), (DelegateFactory.DelegateValue)DelegateFactory.System_Comparison_int);
        dict.Add(typeof(DG.Tweening.TweenCallback), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_TweenCallback);
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_UI_InputField_OnValidateInput);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_float);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_float);
        dict.Add(typeof(System.Predicate<string[]>), (DelegateFactory.DelegateValue)DelegateFactory.System_Predicate_strings);
        dict.Add(typeof(System.Action<string[]>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_strings);
        dict.Add(typeof(System.Comparison<string[]>), (DelegateFactory.DelegateValue)DelegateFactory.System_Comparison_strings);
        dict.Add(typeof(System.Predicate<Lui.LListNode>), (DelegateFactory.DelegateValue)DelegateFactory.System_Predicate_Lui_LListNode);
        dict.Add(typeof(System.Action<Lui.LListNode>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_Lui_LListNode);
        dict.Add(typeof(System.Comparison<Lui.LListNode>), (DelegateFactory.DelegateValue)DelegateFactory.System_Comparison_Lui_LListNode);
        dict.Add(typeof(UnityEngine.Events.UnityAction<string>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string);
        dict.Add(typeof(UnityEngine.Events.UnityAction<bool>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_bool);
        dict.Add(typeof(Net.ExceptionDelegate), (DelegateFactory.DelegateValue)DelegateFactory.Net_ExceptionDelegate);
        dict.Add(typeof(Net.CallBackDelegate), (DelegateFactory.DelegateValue)DelegateFactory.Net_CallBackDelegate);
        dict.Add(typeof(Net.NetLoginCallBack), (DelegateFactory.DelegateValue)DelegateFactory.Net_NetLoginCallBack);
        dict.Add(typeof(UnityEngine.Events.UnityAction<float, string>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_float_string);
        dict.Add(typeof(UnityEngine.Events.UnityAction<string, float>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string_float);
        dict.Add(typeof(UnityEngine.Events.UnityAction<string, bool>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string_bool);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioSource);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioClip>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioClip);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Object>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Sprite>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.AssetBundle>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle);
        dict.Add(typeof(UnityEngine.Events.UnityAction<int>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_int);
        dict.Add(typeof(UnityEngine.Events.UnityAction<VoiceManagerYY.VoiceItem>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem);
        dict.Add(typeof(QuadeNo.LuaUtil.CallBackMethod), (DelegateFactory.DelegateValue)DelegateFactory.QuadeNo_LuaUtil_CallBackMethod);
        dict.Add(typeof(QuadeNo.LuaUtil.UpLoadImageCallBack), (DelegateFactory.DelegateValue)DelegateFactory.QuadeNo_LuaUtil_UpLoadImageCallBack);
        dict.Add(typeof(QuadeNo.LuaUtil.DownLoadImageCallBack), (DelegateFactory.DelegateValue)DelegateFactory.QuadeNo_LuaUtil_DownLoadImageCallBack);
        dict.Add(typeof(OpenPhotoAlbum.CallBack), (DelegateFactory.DelegateValue)DelegateFactory.OpenPhotoAlbum_CallBack);
        dict.Add(typeof(UploadPhoto.LoadComplete), (DelegateFactory.DelegateValue)DelegateFactory.UploadPhoto_LoadComplete);
        dict.Add(typeof(UploadPhoto.SpriteException), (DelegateFactory.DelegateValue)DelegateFactory.UploadPhoto_SpriteException);
        dict.Add(typeof(iTween.Callback), (DelegateFactory.DelegateValue)DelegateFactory.iTween_Callback);
        dict.Add(typeof(EntitySkipAnget.LaunghJumpFun), (DelegateFactory.DelegateValue)DelegateFactory.EntitySkipAnget_LaunghJumpFun);
        dict.Add(typeof(QuadeNo.Scene.EntityTriggerAgent.TriggerEnter), (DelegateFactory.DelegateValue)DelegateFactory.QuadeNo_Scene_EntityTriggerAgent_TriggerEnter);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Collider>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Collider);
        dict.Add(typeof(UnityEngine.Events.UnityAction<Trigger.TriggerMode>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_Trigger_TriggerMode);
        dict.Add(typeof(QuadeNo.Managers.TaskQueueManager.TaskQueue.TaskCallBack), (DelegateFactory.DelegateValue)DelegateFactory.QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack);
        dict.Add(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
        dict.Add(typeof(FingerGestures.GlobalTouchFilterDelegate), (DelegateFactory.DelegateValue)DelegateFactory.FingerGestures_GlobalTouchFilterDelegate);
        dict.Add(typeof(Gesture.EventHandler), (DelegateFactory.DelegateValue)DelegateFactory.Gesture_EventHandler);
        // Generic delegate types are keyed by their closed form. FingerEventHandler for
        // FingerEvent and for FingerDownEvent are separate keys and need separate entries.
        dict.Add(typeof(FingerEventDetector<FingerEvent>.FingerEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.FingerEventDetector_FingerEvent_FingerEventHandler);
        dict.Add(typeof(FingerGestures.EventHandler), (DelegateFactory.DelegateValue)DelegateFactory.FingerGestures_EventHandler);
        dict.Add(typeof(FingerGestures.FingerList.FingerPropertyGetterDelegate<UnityEngine.Vector2>), (DelegateFactory.DelegateValue)DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2);
        dict.Add(typeof(FingerGestures.FingerList.FingerPropertyGetterDelegate<float>), (DelegateFactory.DelegateValue)DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_float);
        dict.Add(typeof(FingerEventDetector<FingerDownEvent>.FingerEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.FingerEventDetector_FingerDownEvent_FingerEventHandler);
        dict.Add(typeof(GestureRecognizerTS<TapGesture>.GestureEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.GestureRecognizerTS_TapGesture_GestureEventHandler);
        dict.Add(typeof(GestureRecognizerTS<DragGesture>.GestureEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.GestureRecognizerTS_DragGesture_GestureEventHandler);
        dict.Add(typeof(GestureRecognizerTS<LongPressGesture>.GestureEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.GestureRecognizerTS_LongPressGesture_GestureEventHandler);
        dict.Add(typeof(GestureRecognizerTS<SwipeGesture>.GestureEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.GestureRecognizerTS_SwipeGesture_GestureEventHandler);
        dict.Add(typeof(GestureRecognizerTS<PinchGesture>.GestureEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.GestureRecognizerTS_PinchGesture_GestureEventHandler);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        dict.Add(typeof(UnityEngine.Events.UnityAction<float>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_float);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.GameObject>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector3>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.GameObject, UnityEngine.Vector2, int, int>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int);
        dict.Add(typeof(UnityEngine.Events.UnityAction<int, UnityEngine.GameObject>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject);
        dict.Add(typeof(UnityEngine.Events.UnityAction<string, Dictionary<string, string>>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData);
        dict.Add(typeof(UnityEngine.Events.UnityAction<float, float, bool>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool);
        dict.Add(typeof(System.Action<float, float>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_float_float);
        dict.Add(typeof(System.Action<UnityEngine.Color>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Color);
        dict.Add(typeof(System.Action<UnityEngine.Vector3>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Vector3);
        dict.Add(typeof(System.Action<float, object>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_float_object);
        dict.Add(typeof(System.Action<LTEvent>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_LTEvent);
        dict.Add(typeof(System.Action<UnityEngine.Vector3, object>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Vector3_object);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_double);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_double);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_int);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_int);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_uint);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_uint);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_long);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_long);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_ulong);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_ulong);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_string);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_string);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Camera_CameraCallback);
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Application_LowMemoryCallback);
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback);
        dict.Add(typeof(UnityEngine.Application.LogCallback), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Application_LogCallback);
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback);
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData);
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Canvas_WillRenderCanvases);
    }
    /// <summary>
    /// Returns a delegate of type t that forwards to the script function func without a bound
    /// table. A registered wrapper for func is reused so every delegate built for the same function
    /// shares one target, which lets RemoveDelegate find it later. An unregistered type throws
    /// LuaException before anything is cached. A null func yields the factory's do-nothing
    /// delegate, which is never cached.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate CreateDelegate(System.Type t, LuaFunction func = null) {
        DelegateFactory.DelegateValue create = null;
        if (!DelegateFactory.dict.TryGetValue(t, out create)) {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }
        if (func != null) {
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func);
            if (target != null) {
                // Rebinds the cached wrapper to a new delegate of type t through the method the
                // factory stored in target.method. If a factory left method unset, this call would
                // fail for every later request for the same function.
                return System.Delegate.CreateDelegate(t, target, target.method);
            }
            else {
                // First request for func: flag false makes the factory bind Call, so the script
                // function is invoked without a self table.
                System.Delegate dg = create(func, null, false);
                target = dg.Target as LuaInterface.LuaDelegate;
                // Caching the wrapper here is what lets the reuse branch above find it next time.
                // Skipping this step would create a new wrapper on every call, and identity-based
                // removal could then miss entries.
                state.AddLuaDelegate(target, func);
                return dg;
            }
        }
        else {
            return create(func, null, false);
        }
    }
    /// <summary>
    /// Same as the overload above, but the function is called with self as its first argument.
    /// Wrappers are looked up by the pair (func, self), so the same function bound to two different
    /// tables gives two separate wrappers.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate CreateDelegate(System.Type t, LuaFunction func, LuaTable self) {
        DelegateFactory.DelegateValue create = null;
        if (!DelegateFactory.dict.TryGetValue(t, out create)) {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }
        if (func != null) {
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func, self);
            if (target != null) {
                return System.Delegate.CreateDelegate(t, target, target.method);
            }
            else {
                // flag true makes the factory bind CallWithSelf and keep self alongside func.
                System.Delegate dg = create(func, self, true);
                target = (dg.Target as LuaInterface.LuaDelegate);
                state.AddLuaDelegate(target, func, self);
                return dg;
            }
        }
        else {
            // A null func still goes through the factory with flag true, but the factory returns
            // its do-nothing delegate, so self is not used and nothing is cached.
            return create(func, self, true);
        }
    }
    /// <summary>
    /// Removes from obj the first invocation entry whose wrapper calls func, then schedules func
    /// for release on the script side. Only one entry goes per call, so a function added twice
    /// needs two removals. Entries not backed by a script wrapper are skipped. If nothing matches,
    /// obj is returned unchanged. Removing the last entry returns null, following Delegate.Remove.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate RemoveDelegate(System.Delegate obj, LuaFunction func) {
        LuaState state = func.GetLuaState();
        System.Delegate[] list = obj.GetInvocationList();
        for (int i = 0; (i < list.Length); i = (i + 1)) {
            LuaDelegate target = list[i].Target as LuaInterface.LuaDelegate;
            // Matches on the wrapped function only and ignores any bound self, so a function added
            // both with and without a self table can match either entry, whichever comes first.
            if ((target != null && target.func == func)) {
                obj = System.Delegate.Remove(obj, list[i]);
                // Release is deferred rather than immediate, so the script function stays valid
                // while the current call sequence finishes.
                state.DelayDispose(target.func);
                break;
            }
        }
        return obj;
    }
    /// <summary>
    /// Removes dg from obj. Callbacks not backed by a script wrapper use plain Delegate.Remove.
    /// Script-backed ones are matched by wrapper identity instead, because a delegate rebuilt in
    /// CreateDelegate is a different instance that shares the same wrapper.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate RemoveDelegate(System.Delegate obj, System.Delegate dg) {
        LuaDelegate remove = dg.Target as LuaInterface.LuaDelegate;
        if (remove == null) {
            obj = System.Delegate.Remove(obj, dg);
            return obj;
        }
        LuaState state = remove.func.GetLuaState();
        System.Delegate[] list = obj.GetInvocationList();
        for (int i = 0; (i < list.Length); i = (i + 1)) {
            LuaDelegate target = list[i].Target as LuaInterface.LuaDelegate;
            // Reference comparison of wrappers. This only works because CreateDelegate hands out
            // one cached wrapper per (func, self) pair.
            if ((target != null && target == remove)) {
                obj = System.Delegate.Remove(obj, list[i]);
                // Both the function and the bound table are released, and only for the one entry
                // removed. Any duplicates left in obj keep their wrapper alive.
                state.DelayDispose(target.func);
                state.DelayDispose(target.self);
                break;
            }
        }
        return obj;
    }
    /// <summary>
    /// Factory shape shared by every entry in the table. A null func gives a do-nothing delegate.
    /// Otherwise a wrapper event object is created, its Call or CallWithSelf method is bound
    /// depending on flag, and that method is recorded in obj.method so CreateDelegate can rebuild
    /// the delegate for another request.
    /// </summary>
    public static System.Delegate System_Action(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action dg = () => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_Event obj = new DelegateFactory.System_Action_Event(func);
            System.Action dg = new System.Action(obj.Call);
            // Records the bound method on the wrapper. CreateDelegate's reuse branch reads it to
            // build new delegates against this same wrapper.
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_Event obj = new DelegateFactory.System_Action_Event(func, self);
            System.Action dg = new System.Action(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    public static System.Delegate UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction dg = () => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction dg = new UnityEngine.Events.UnityAction(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction dg = new UnityEngine.Events.UnityAction(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    /// <summary>
    /// A null func yields a predicate that always returns false, so a search or filter given no
    /// script function matches nothing.
    /// </summary>
    public static System.Delegate System_Predicate_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<int> dg = (param0) => 
            {
                return false;
            }
            ;
            return dg;
        }
        else if (!flag) {
            // Call must return a bool for the predicate. Converting the script function's result
            // to bool happens inside the wrapper event type.
            DelegateFactory.System_Predicate_int_Event obj = new DelegateFactory.System_Predicate_int_Event(func);
            System.Predicate<int> dg = new System.Predicate<int>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Predicate_int_Event obj = new DelegateFactory.System_Predicate_int_Event(func, self);
            System.Predicate<int> dg = new System.Predicate<int>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    public static System.Delegate System_Action_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<int> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_int_Event obj = new DelegateFactory.System_Action_int_Event(func);
            System.Action<int> dg = new System.Action<int>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_int_Event obj = new DelegateFactory.System_Action_int_Event(func, self);
            System.Action<int> dg = new System.Action<int>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    public static System.Delegate System_Action_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<float> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_float_Event obj = new DelegateFactory.System_Action_float_Event(func);
            System.Action<float> dg = new System.Action<float>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_float_Event obj = new DelegateFactory.System_Action_float_Event(func, self);
            System.Action<float> dg = new System.Action<float>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    public static System.Delegate System_Action_object(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<object> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_object_Event obj = new DelegateFactory.System_Action_object_Event(func);
            System.Action<object> dg = new System.Action<object>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_object_Event obj = new DelegateFactory.System_Action_object_Event(func, self);
            System.Action<object> dg = new System.Action<object>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    public static System.Delegate System_Action_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<UnityEngine.Vector2> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_UnityEngine_Vector2_Event obj = new DelegateFactory.System_Action_UnityEngine_Vector2_Event(func);
            System.Action<UnityEngine.Vector2> dg = new System.Action<UnityEngine.Vector2>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_UnityEngine_Vector2_Event obj = new DelegateFactory.System_Action_UnityEngine_Vector2_Event(func, self);
            System.Action<UnityEngine.Vector2> dg = new System.Action<UnityEngine.Vector2>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    /// <summary>
    /// A null func yields a comparison that always returns 0, treating every pair as equal. A sort
    /// that uses it leaves no defined order between elements.
    /// </summary>
    public static System.Delegate System_Comparison_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<int> dg = (param0, param1) => 
            {
                return 0;
            }
            ;
            return dg;
        }
        else if (!flag) {
            // Call must return an int where negative, zero and positive mean less, equal and
            // greater, as Comparison requires.
            DelegateFactory.System_Comparison_int_Event obj = new DelegateFactory.System_Comparison_int_Event(func);
            System.Comparison<int> dg = new System.Comparison<int>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Comparison_int_Event obj = new DelegateFactory.System_Comparison_int_Event(func, self);
            System.Comparison<int> dg = new System.Comparison<int>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
    /// <summary>
    /// Same pattern as System_Action, built for DOTween's TweenCallback. A null func gives a
    /// callback that does nothing when the tween fires it.
    /// </summary>
    public static System.Delegate DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.TweenCallback dg = () => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.DG_Tweening_TweenCallback_Event obj = new DelegateFactory.DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback dg = new DG.Tweening.TweenCallback(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.DG_Tweening_TweenCallback_Event obj = new DelegateFactory.DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback dg = new DG.Tweening.TweenCallback(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }
}
