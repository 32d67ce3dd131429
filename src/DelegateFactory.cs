/*
 * Turns Lua functions into typed .NET delegates so Lua code can be handed to any C# API that
 * expects one of the listed callback types, and unhooks them again. Register fills dict with one
 * factory per delegate type. CreateDelegate looks the requested type up, then either reuses a
 * LuaDelegate the LuaState has already cached for the same function (and self table) or builds a
 * new one through the factory and caches it. Each factory returns a do-nothing delegate for a null
 * function, or wraps a private LuaDelegate subclass whose Call or CallWithSelf pushes the
 * arguments, runs the Lua function in protected mode and converts any result back to the
 * delegate's return type. RemoveDelegate takes a Lua-backed entry out of a multicast delegate and
 * passes its Lua references to the state's DelayDispose.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using DG.Tweening.Core;

public static partial class DelegateFactory {
    /// <summary>
    /// Builds a delegate of one registered type that calls func; with flag true the wrapper passes
    /// self first.
    /// </summary>
    public delegate System.Delegate DelegateValue(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// The factory for each delegate type a Lua function can become, filled by Register.
    /// </summary>
    public static Dictionary<System.Type, DelegateValue> dict = new Dictionary<System.Type, DelegateValue>();

    /// <summary>
    /// Runs Register once, before the first use of any static member of the class. The field
    /// initializer for dict has already run by then, so Register starts from an empty dictionary
    /// that it can clear and fill.
    /// </summary>
    static DelegateFactory() {
        Register();
    }

    /// <summary>
    /// Runs as the game assembly loads: lets ToLua turn a Lua function into a delegate where a wrap
    /// checks for a delegate type.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Init() {
        // Stores CreateDelegate in ToLua's delegateFactory hook; the compiler picks whichever
        // overload matches that field's delegate type. Any later call through the hook is a static
        // member access, so the static constructor has filled dict before the first lookup.
        ToLua.delegateFactory = CreateDelegate;
    }

    /// <summary>
    /// Rebuilds the type-to-factory table. Clear comes first because Dictionary.Add throws
    /// ArgumentException on a key that is already present, so a second Register call would
    /// otherwise fail on its first entry. Lookups elsewhere match the exact Type, so each closed
    /// generic delegate needs its own line here.
    /// </summary>
    [NoToLuaAttribute]
    public static void Register() {
        dict.Clear();
        // Each entry maps a closed delegate type to the static factory that builds it; the cast
        // turns the method group into a DelegateValue, which only compiles when the factory takes
        // (LuaFunction, LuaTable, bool) and returns System.Delegate.
        dict.Add(typeof(System.Action), (DelegateFactory.DelegateValue)DelegateFactory.System_Action);
        dict.Add(typeof(UnityEngine.Events.UnityAction), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction);
        dict.Add(typeof(System.Predicate<int>), (DelegateFactory.DelegateValue)DelegateFactory.System_Predicate_int);
        // Action<int> is a different key from Predicate<int> above and from UnityAction<int>
        // further down; all three take an int, but they are distinct delegate types and a lookup
        // for one never finds another.
        dict.Add(typeof(System.Action<int>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_int);
        dict.Add(typeof(System.Action<float>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_float);
        dict.Add(typeof(System.Action<object>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_object);
        dict.Add(typeof(System.Action<UnityEngine.Vector2>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Vector2);
        dict.Add(typeof(System.Comparison<int>), (DelegateFactory.DelegateValue)DelegateFactory.System_Comparison_int);
        dict.Add(typeof(DG.Tweening.TweenCallback), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_TweenCallback);
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_UI_InputField_OnValidateInput);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOGetter_float);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), (DelegateFactory.DelegateValue)DelegateFactory.DG_Tweening_Core_DOSetter_float);
        // The three string[] entries cover the predicate, action and comparison shapes over one
        // element type; each needs its own wrapper because the return conversions differ (bool,
        // none, int).
        dict.Add(typeof(System.Predicate<string[]>), (DelegateFactory.DelegateValue)DelegateFactory.System_Predicate_strings);
        dict.Add(typeof(System.Action<string[]>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_strings);
        dict.Add(typeof(System.Comparison<string[]>), (DelegateFactory.DelegateValue)DelegateFactory.System_Comparison_strings);
        dict.Add(typeof(System.Predicate<Lui.LListNode>), (DelegateFactory.DelegateValue)DelegateFactory.System_Predicate_Lui_LListNode);
        dict.Add(typeof(System.Action<Lui.LListNode>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_Lui_LListNode);
        dict.Add(typeof(System.Comparison<Lui.LListNode>), (DelegateFactory.DelegateValue)DelegateFactory.System_Comparison_Lui_LListNode);
        dict.Add(typeof(UnityEngine.Events.UnityAction<string>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string);
        dict.Add(typeof(UnityEngine.Events.UnityAction<bool>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_bool);
        // The two Net delegate types on this line and the next share one signature but stay
        // separate keys, each with its own wrapper class.
        dict.Add(typeof(Net.ExceptionDelegate), (DelegateFactory.DelegateValue)DelegateFactory.Net_ExceptionDelegate);
        dict.Add(typeof(Net.CallBackDelegate), (DelegateFactory.DelegateValue)DelegateFactory.Net_CallBackDelegate);
        dict.Add(typeof(Net.NetLoginCallBack), (DelegateFactory.DelegateValue)DelegateFactory.Net_NetLoginCallBack);
        // UnityAction<float, string> and UnityAction<string, float> on the next line are different
        // types; the order of the type arguments is part of the key.
        dict.Add(typeof(UnityEngine.Events.UnityAction<float, string>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_float_string);
        dict.Add(typeof(UnityEngine.Events.UnityAction<string, float>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string_float);
        dict.Add(typeof(UnityEngine.Events.UnityAction<string, bool>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string_bool);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioSource>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioSource);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.AudioClip>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioClip);
        // UnityAction<UnityEngine.Object> is matched exactly: a request for UnityAction<Sprite> or
        // UnityAction<AudioClip> uses its own entry, because a delegate type over a derived
        // argument type is a different Type.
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
        // FingerEventDetector<FingerEvent> and FingerEventDetector<FingerDownEvent>, registered
        // further down, are separate closed generics, so each gets its own line and its own
        // wrapper.
        dict.Add(typeof(FingerEventDetector<FingerEvent>.FingerEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.FingerEventDetector_FingerEvent_FingerEventHandler);
        dict.Add(typeof(FingerGestures.EventHandler), (DelegateFactory.DelegateValue)DelegateFactory.FingerGestures_EventHandler);
        dict.Add(typeof(FingerGestures.FingerList.FingerPropertyGetterDelegate<UnityEngine.Vector2>), (DelegateFactory.DelegateValue)DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2);
        dict.Add(typeof(FingerGestures.FingerList.FingerPropertyGetterDelegate<float>), (DelegateFactory.DelegateValue)DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_float);
        dict.Add(typeof(FingerEventDetector<FingerDownEvent>.FingerEventHandler), (DelegateFactory.DelegateValue)DelegateFactory.FingerEventDetector_FingerDownEvent_FingerEventHandler);
        // The five GestureRecognizerTS handlers differ only in the gesture type argument and are
        // registered one closed generic per line.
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
        // The nested type argument Dictionary<string, string> must match the C# side exactly; a
        // handler declared over Dictionary<string, object> would not find this entry.
        dict.Add(typeof(UnityEngine.Events.UnityAction<string, Dictionary<string, string>>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData);
        dict.Add(typeof(UnityEngine.Events.UnityAction<float, float, bool>), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool);
        dict.Add(typeof(System.Action<float, float>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_float_float);
        dict.Add(typeof(System.Action<UnityEngine.Color>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Color);
        dict.Add(typeof(System.Action<UnityEngine.Vector3>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Vector3);
        dict.Add(typeof(System.Action<float, object>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_float_object);
        dict.Add(typeof(System.Action<LTEvent>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_LTEvent);
        dict.Add(typeof(System.Action<UnityEngine.Vector3, object>), (DelegateFactory.DelegateValue)DelegateFactory.System_Action_UnityEngine_Vector3_object);
        // From here the DOTween getter and setter types come in pairs per value type; a tween over
        // a value type missing from this list makes CreateDelegate throw the not-registered
        // LuaException.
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
        // The remaining entries are callback delegate types nested inside UnityEngine classes.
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
        // A delegate type that does not appear in this method cannot be produced by either
        // CreateDelegate overload.
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), (DelegateFactory.DelegateValue)DelegateFactory.UnityEngine_Canvas_WillRenderCanvases);
    }

    /// <summary>
    /// Returns a delegate of type t that calls func without a self table. An unregistered t throws
    /// LuaException naming the type. A null func yields the factory's do-nothing delegate, which is
    /// not cached. Otherwise the LuaState is asked for a LuaDelegate already made for this
    /// function, so delegates built from one Lua function share one target object, which is what
    /// RemoveDelegate compares.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate CreateDelegate(System.Type t, LuaFunction func = null) {
        DelegateFactory.DelegateValue create = null;
        // TryGetValue does the lookup once and leaves create null on a miss, which the throw below
        // turns into an error naming t.
        if (!DelegateFactory.dict.TryGetValue(t, out create)) {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }
        if (func != null) {
            // The cache used below belongs to the LuaState that owns func.
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func);
            if (target != null) {
                // Rebinds the cached wrapper's recorded method to type t instead of building a
                // second wrapper. Delegate.CreateDelegate succeeds only when that method's
                // signature fits t, which holds when the cached wrapper was built for the same
                // delegate type.
                return System.Delegate.CreateDelegate(t, target, target.method);
            }
            else {
                // flag false makes the factory bind the wrapper's Call, which does not push a self
                // table.
                System.Delegate dg = create(func, null, false);
                // For a non-null func every factory in this class binds the delegate to an
                // instance of one of its LuaDelegate subclasses, so this cast yields the new
                // wrapper.
                target = dg.Target as LuaInterface.LuaDelegate;
                // Caching the wrapper under func lets the next request for the same function take
                // the reuse branch above.
                state.AddLuaDelegate(target, func);
                return dg;
            }
        }
        else {
            // func is null here, so the factory returns its do-nothing delegate; nothing is cached
            // because there is no function to key it by.
            return create(func, null, false);
        }
    }

    /// <summary>
    /// Same flow as the overload above, but the wrapper calls func with self as the first Lua
    /// argument, the way a Lua method defined with colon syntax expects. Both the cache lookup and
    /// the registration take func together with self, so reuse depends on the pair.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate CreateDelegate(System.Type t, LuaFunction func, LuaTable self) {
        DelegateFactory.DelegateValue create = null;
        if (!DelegateFactory.dict.TryGetValue(t, out create)) {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }
        if (func != null) {
            LuaState state = func.GetLuaState();
            // Looks up a wrapper made earlier for this function and this self table.
            LuaDelegate target = state.GetLuaDelegate(func, self);
            if (target != null) {
                return System.Delegate.CreateDelegate(t, target, target.method);
            }
            else {
                // flag true makes the factory bind CallWithSelf and keep self inside the wrapper.
                System.Delegate dg = create(func, self, true);
                target = (dg.Target as LuaInterface.LuaDelegate);
                // Registers the new wrapper under the func and self pair for later reuse.
                state.AddLuaDelegate(target, func, self);
                return dg;
            }
        }
        else {
            // With a null func the factories check func first and return a do-nothing delegate, so
            // self is not held by anything built here.
            return create(func, self, true);
        }
    }

    /// <summary>
    /// Removes from obj the first invocation-list entry whose LuaDelegate wraps func and returns
    /// the shortened delegate. Delegates are immutable, so callers must store the returned value;
    /// obj itself is not changed. One call removes one entry, so a function subscribed twice needs
    /// two calls. With no match obj comes back as passed. Both obj and func are dereferenced before
    /// the loop, so neither may be null.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate RemoveDelegate(System.Delegate obj, LuaFunction func) {
        LuaState state = func.GetLuaState();
        // GetInvocationList returns each subscriber of a multicast delegate as its own single
        // delegate, so each Target can be inspected.
        System.Delegate[] list = obj.GetInvocationList();
        for (int i = 0; (i < list.Length); i = (i + 1)) {
            // Entries subscribed from C# have a null or non-LuaDelegate Target and are skipped by
            // the check below.
            LuaDelegate target = list[i].Target as LuaInterface.LuaDelegate;
            if ((target != null && target.func == func)) {
                // Delegate.Remove returns null when the removed entry was the last one, so the
                // returned delegate may be null.
                obj = System.Delegate.Remove(obj, list[i]);
                // The wrapped Lua function goes to the state's DelayDispose rather than being
                // disposed inline.
                state.DelayDispose(target.func);
                // Stops at the first match; later entries that wrap the same function stay
                // subscribed.
                break;
            }
        }
        return obj;
    }

    /// <summary>
    /// Removes dg from obj. When dg is backed by a LuaDelegate the match is by wrapper object
    /// rather than delegate equality, so a dg obtained from CreateDelegate for the same function
    /// (and self) finds the entry added earlier, because both share the cached wrapper.
    /// </summary>
    [NoToLuaAttribute]
    public static System.Delegate RemoveDelegate(System.Delegate obj, System.Delegate dg) {
        // A delegate to a static method has a null Target and a plain C# handler has a non-Lua
        // target; both give null here.
        LuaDelegate remove = dg.Target as LuaInterface.LuaDelegate;
        if (remove == null) {
            // Non-Lua delegates use ordinary Delegate.Remove, which takes out the last matching
            // occurrence and returns obj unchanged when there is none.
            obj = System.Delegate.Remove(obj, dg);
            return obj;
        }
        // The LuaState is reached through the wrapper's function; factory-built wrappers exist
        // only for non-null functions.
        LuaState state = remove.func.GetLuaState();
        System.Delegate[] list = obj.GetInvocationList();
        for (int i = 0; (i < list.Length); i = (i + 1)) {
            LuaDelegate target = list[i].Target as LuaInterface.LuaDelegate;
            // Compares wrapper references: an entry built on the same cached LuaDelegate matches,
            // while an entry wrapping the same function in a different wrapper object does not.
            if ((target != null && target == remove)) {
                obj = System.Delegate.Remove(obj, list[i]);
                // Both the function and the self table held by the wrapper are queued for disposal
                // once the entry is out of the list.
                state.DelayDispose(target.func);
                state.DelayDispose(target.self);
                break;
            }
        }
        return obj;
    }

	/// <summary>
	/// Adapter for System.Action: LuaDelegate supplies the func and self fields, and the factory
	/// below binds either Call or CallWithSelf as the body of the System.Action it returns.
	/// </summary>
	private class System_Action_Event : LuaDelegate
	{
		/// <summary>
		/// Used when no self table is passed; the factory binds Call on instances built this way.
		/// </summary>
		public System_Action_Event(LuaFunction func) : base(func) { }

		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// No arguments to push and no result to read, so the single func.Call replaces the
		/// BeginPCall, PCall and EndPCall sequence used elsewhere.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			// BeginPCall opens the call, each Push adds one Lua argument in order, PCall runs func
			// in protected mode and EndPCall closes the call; self goes first so a Lua function
			// defined with colon syntax receives it as self.
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// DelegateValue for System.Action. A null func gives an empty lambda; flag false binds Call on
    /// a wrapper holding func; flag true binds CallWithSelf on a wrapper holding func and self.
    /// </summary>
    public static System.Delegate System_Action(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action dg = () => 
            {
            }
            ;
            // Returning an empty lambda rather than null lets callers invoke or combine the result
            // without a null check.
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_Event obj = new DelegateFactory.System_Action_Event(func);
            System.Action dg = new System.Action(obj.Call);
            // Records the bound MethodInfo on the wrapper; CreateDelegate rebuilds delegates from
            // a cached wrapper with exactly this method, so without it the reuse branch there
            // would have no method to bind.
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_Event obj = new DelegateFactory.System_Action_Event(func, self);
            // CallWithSelf is bound here, so invoking the returned System.Action runs func(self).
            System.Action dg = new System.Action(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for the parameterless UnityEngine.Events.UnityAction; its bodies match the
	/// System.Action adapter, and CreateDelegate rebinds its recorded Call or CallWithSelf when a
	/// cached wrapper for UnityAction is reused.
	/// </summary>
	private class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// Invokes the Lua function with no arguments; no result is read.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction: an empty lambda for a null func, otherwise a new wrapper per call;
    /// the LuaState cache is filled by CreateDelegate, not here.
    /// </summary>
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
            // method is set right after binding so that the wrapper and the delegate agree on
            // which of Call or CallWithSelf runs.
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
	/// Adapter for Predicate&lt;int&gt;: pushes the int, runs the Lua function and turns its first
	/// result into the bool answer.
	/// </summary>
	private class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }

		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(System.Int32 arg1)
		{
			// The result is read between PCall and EndPCall, while the call's results are still on
			// the stack; EndPCall comes after the read.
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			// The first value returned from Lua becomes the predicate's answer; with
			// List<int>.FindAll, a Lua function returning true for 4 keeps 4 in the result list.
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			// With self the Lua call is func(self, arg1), so Invoke(3) calls func(self, 3).
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Predicate&lt;int&gt;; each non-null func gets a fresh wrapper and only
    /// CreateDelegate caches it.
    /// </summary>
    public static System.Delegate System_Predicate_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<int> dg = (param0) => 
            {
                // A null func answers false for every int, so List<int>.Exists returns false and
                // List<int>.Find returns 0, the default int.
                return false;
            }
            ;
            return dg;
        }
        else if (!flag) {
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

	/// <summary>
	/// Adapter for Action&lt;int&gt;: forwards one int argument and reads nothing back.
	/// </summary>
	private class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }

		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// One Lua argument: Invoke(7) calls func(7).
		/// </summary>
		public void Call(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			// self is pushed before the int, so Invoke(7) calls func(self, 7).
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Action&lt;int&gt;; a null func gives a lambda that ignores its argument.
    /// </summary>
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
            // Stored for the reuse path in CreateDelegate, which binds this same MethodInfo to a
            // new delegate of the requested type.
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

	/// <summary>
	/// Adapter for Action&lt;float&gt;: the single float goes to Lua through the float overload of
	/// Push.
	/// </summary>
	private class System_Action_float_Event : LuaDelegate
	{
		public System_Action_float_Event(LuaFunction func) : base(func) { }

		public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// A float such as 0.5f reaches Lua as 0.5; values that float cannot represent exactly
		/// arrive with float's rounding already applied.
		/// </summary>
		public void Call(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Action&lt;float&gt;; the null-func lambda discards the value.
    /// </summary>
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

	/// <summary>
	/// Adapter for Action&lt;object&gt;: the argument is declared object, so the object overload of
	/// Push handles whatever runtime value is passed.
	/// </summary>
	private class System_Action_object_Event : LuaDelegate
	{
		public System_Action_object_Event(LuaFunction func) : base(func) { }

		public System_Action_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The Lua side receives whatever Push makes of the runtime value; null is passed through
		/// to Push unchanged.
		/// </summary>
		public void Call(System.Object arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Object arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Action&lt;object&gt;; the null-func lambda ignores the object.
    /// </summary>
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

	/// <summary>
	/// Adapter for Action&lt;Vector2&gt;: the struct is passed by value, so nothing the Lua
	/// function does can change the caller's own variable.
	/// </summary>
	private class System_Action_UnityEngine_Vector2_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }

		public System_Action_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes the copy received in arg1 as the single Lua argument.
		/// </summary>
		public void Call(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Action&lt;Vector2&gt;; a null func gives a lambda that drops the vector.
    /// </summary>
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
	/// Adapter for Comparison&lt;int&gt;: pushes both ints in order and reads the Lua result back
	/// as the comparison value.
	/// </summary>
	private class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }

		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(a, b) calls func(a, b); the sign of the returned number decides the order,
		/// negative meaning a comes first.
		/// </summary>
		public System.Int32 Call(System.Int32 arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			// The Lua number is truncated toward zero by the int cast: a return of 1.7 becomes 1
			// and -0.5 becomes 0, so a fractional "less than" answer between -1 and 0 reads as
			// equal.
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(System.Int32 arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			// Same truncation with self prepended: Invoke(a, b) calls func(self, a, b).
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Comparison&lt;int&gt;; a null func produces a comparison that reports every pair
    /// as equal.
    /// </summary>
    public static System.Delegate System_Comparison_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<int> dg = (param0, param1) => 
            {
                // Returning 0 for all pairs means no element is ever ranked before another.
                return 0;
            }
            ;
            return dg;
        }
        else if (!flag) {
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
	/// Adapter for DOTween's TweenCallback, which takes no arguments and returns nothing.
	/// </summary>
	private class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// No arguments and no result, so the single-step func.Call is used.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for TweenCallback; a null func gives an empty callback that a tween can invoke
    /// without effect.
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
            // CallWithSelf is bound here, so the tween runs func(self) when it fires the callback.
            DG.Tweening.TweenCallback dg = new DG.Tweening.TweenCallback(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for InputField.OnValidateInput: passes the text, an int position and the typed char
	/// to Lua and turns the Lua number back into the char to insert.
	/// </summary>
	private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }

		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Arguments go to Lua in declaration order: text, position, then the character code.
		/// </summary>
		public System.Char Call(System.String arg1, System.Int32 arg2, System.Char arg3)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			// The char is pushed as its int code, so typing 'a' arrives in Lua as 97.
			func.Push((int)arg3);
			func.PCall();
			// The Lua number is truncated to ushort and then reinterpreted as a char: returning 65
			// gives 'A', and 97.9 truncates to 97, giving 'a'.
			System.Char ret = (System.Char)(ushort)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Char CallWithSelf(System.String arg1, System.Int32 arg2, System.Char arg3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.Push((int)arg3);
			func.PCall();
			// Same conversion as Call, after self has been pushed ahead of the three arguments.
			System.Char ret = (System.Char)(ushort)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for OnValidateInput; a null func gives a validator that ignores its inputs.
    /// </summary>
    public static System.Delegate UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.UI.InputField.OnValidateInput dg = (param0, param1, param2) => 
            {
                // Every character validates to default(char), the '\0' character.
                return default(System.Char);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event obj = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput dg = new UnityEngine.UI.InputField.OnValidateInput(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event obj = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput dg = new UnityEngine.UI.InputField.OnValidateInput(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for DOGetter&lt;float&gt;: calls the Lua function with no arguments and returns its
	/// number as a float.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// No arguments are pushed for the plain form; the getter's value comes solely from the
		/// function's first result.
		/// </summary>
		public System.Single Call()
		{
			func.BeginPCall();
			func.PCall();
			// The number is narrowed to float: a Lua result of 0.1 becomes the nearest float,
			// 0.1f.
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Single CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for DOGetter&lt;float&gt;; each non-null func gets its own wrapper unless
    /// CreateDelegate reuses a cached one.
    /// </summary>
    public static System.Delegate DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOGetter<float> dg = () => 
            {
                // A null func gives a getter that reports 0f every time.
                return default(System.Single);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event obj = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<float> dg = new DG.Tweening.Core.DOGetter<float>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event obj = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<float> dg = new DG.Tweening.Core.DOGetter<float>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for DOSetter&lt;float&gt;: each value passed in is forwarded to the Lua function and
	/// nothing is read back.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(0.25f) calls func(0.25); with self it becomes func(self, 0.25).
		/// </summary>
		public void Call(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for DOSetter&lt;float&gt;; the null-func setter discards every value it is given.
    /// </summary>
    public static System.Delegate DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            DG.Tweening.Core.DOSetter<float> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event obj = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<float> dg = new DG.Tweening.Core.DOSetter<float>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event obj = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<float> dg = new DG.Tweening.Core.DOSetter<float>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Predicate&lt;string[]&gt;: the whole array goes to Lua as one argument and the
	/// first result becomes the bool answer.
	/// </summary>
	private class System_Predicate_strings_Event : LuaDelegate
	{
		public System_Predicate_strings_Event(LuaFunction func) : base(func) { }

		public System_Predicate_strings_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(System.String[] arg1)
		{
			func.BeginPCall();
			// One Push for the array means the Lua function sees a single value for the whole
			// array, not one argument per string.
			func.Push(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(System.String[] arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Predicate&lt;string[]&gt;; the flag chooses whether self is pushed ahead of the
    /// array.
    /// </summary>
    public static System.Delegate System_Predicate_strings(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<string[]> dg = (param0) => 
            {
                // The null-func predicate answers false for any array, including null.
                return default(System.Boolean);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Predicate_strings_Event obj = new DelegateFactory.System_Predicate_strings_Event(func);
            System.Predicate<string[]> dg = new System.Predicate<string[]>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Predicate_strings_Event obj = new DelegateFactory.System_Predicate_strings_Event(func, self);
            System.Predicate<string[]> dg = new System.Predicate<string[]>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Action&lt;string[]&gt;: forwards the array as one Lua argument.
	/// </summary>
	private class System_Action_strings_Event : LuaDelegate
	{
		public System_Action_strings_Event(LuaFunction func) : base(func) { }

		public System_Action_strings_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(arr) calls func(arr) with the array as one value.
		/// </summary>
		public void Call(System.String[] arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String[] arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Action&lt;string[]&gt;; the null-func lambda ignores the array.
    /// </summary>
    public static System.Delegate System_Action_strings(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<string[]> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_strings_Event obj = new DelegateFactory.System_Action_strings_Event(func);
            System.Action<string[]> dg = new System.Action<string[]>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_strings_Event obj = new DelegateFactory.System_Action_strings_Event(func, self);
            System.Action<string[]> dg = new System.Action<string[]>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Comparison&lt;string[]&gt;: both arrays are pushed in order and the Lua number
	/// comes back as the comparison result.
	/// </summary>
	private class System_Comparison_strings_Event : LuaDelegate
	{
		public System_Comparison_strings_Event(LuaFunction func) : base(func) { }

		public System_Comparison_strings_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(System.String[] arg1, System.String[] arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			// Truncated to int the same way as the int comparison: returning 2.0 gives 2 and -0.9
			// gives 0.
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(System.String[] arg1, System.String[] arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Comparison&lt;string[]&gt;; a null func treats every pair of arrays as equal.
    /// </summary>
    public static System.Delegate System_Comparison_strings(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<string[]> dg = (param0, param1) => 
            {
                // default(int) is 0, the "equal" answer for a comparison.
                return default(System.Int32);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Comparison_strings_Event obj = new DelegateFactory.System_Comparison_strings_Event(func);
            System.Comparison<string[]> dg = new System.Comparison<string[]>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Comparison_strings_Event obj = new DelegateFactory.System_Comparison_strings_Event(func, self);
            System.Comparison<string[]> dg = new System.Comparison<string[]>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Predicate&lt;Lui.LListNode&gt;: the node is handed to Lua through PushObject
	/// rather than a typed Push overload.
	/// </summary>
	private class System_Predicate_Lui_LListNode_Event : LuaDelegate
	{
		public System_Predicate_Lui_LListNode_Event(LuaFunction func) : base(func) { }

		public System_Predicate_Lui_LListNode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(Lui.LListNode arg1)
		{
			func.BeginPCall();
			// PushObject puts the node on the Lua stack as the single argument.
			func.PushObject(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(Lui.LListNode arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Predicate&lt;Lui.LListNode&gt;; the flag picks Call or CallWithSelf.
    /// </summary>
    public static System.Delegate System_Predicate_Lui_LListNode(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<Lui.LListNode> dg = (param0) => 
            {
                // A null func rejects every node by answering false.
                return default(System.Boolean);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Predicate_Lui_LListNode_Event obj = new DelegateFactory.System_Predicate_Lui_LListNode_Event(func);
            System.Predicate<Lui.LListNode> dg = new System.Predicate<Lui.LListNode>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Predicate_Lui_LListNode_Event obj = new DelegateFactory.System_Predicate_Lui_LListNode_Event(func, self);
            System.Predicate<Lui.LListNode> dg = new System.Predicate<Lui.LListNode>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Action&lt;Lui.LListNode&gt;: forwards the node through PushObject and reads
	/// nothing back.
	/// </summary>
	private class System_Action_Lui_LListNode_Event : LuaDelegate
	{
		public System_Action_Lui_LListNode_Event(LuaFunction func) : base(func) { }

		public System_Action_Lui_LListNode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Lui.LListNode arg1)
		{
			func.BeginPCall();
			// The node is the only argument in the plain form; CallWithSelf puts self ahead of it.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Lui.LListNode arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Action&lt;Lui.LListNode&gt;; the null-func lambda ignores the node.
    /// </summary>
    public static System.Delegate System_Action_Lui_LListNode(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Lui.LListNode> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Action_Lui_LListNode_Event obj = new DelegateFactory.System_Action_Lui_LListNode_Event(func);
            System.Action<Lui.LListNode> dg = new System.Action<Lui.LListNode>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Action_Lui_LListNode_Event obj = new DelegateFactory.System_Action_Lui_LListNode_Event(func, self);
            System.Action<Lui.LListNode> dg = new System.Action<Lui.LListNode>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Comparison&lt;Lui.LListNode&gt;: both nodes go through PushObject in order and
	/// the Lua number is truncated to int.
	/// </summary>
	private class System_Comparison_Lui_LListNode_Event : LuaDelegate
	{
		public System_Comparison_Lui_LListNode_Event(LuaFunction func) : base(func) { }

		public System_Comparison_Lui_LListNode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(Lui.LListNode arg1, Lui.LListNode arg2)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PushObject(arg2);
			func.PCall();
			// A Lua result of -3.5 becomes -3, so only the sign and integer part of the returned
			// number matter.
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(Lui.LListNode arg1, Lui.LListNode arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PushObject(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Comparison&lt;Lui.LListNode&gt;; a null func reports every pair of nodes as
    /// equal.
    /// </summary>
    public static System.Delegate System_Comparison_Lui_LListNode(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<Lui.LListNode> dg = (param0, param1) => 
            {
                return default(System.Int32);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.System_Comparison_Lui_LListNode_Event obj = new DelegateFactory.System_Comparison_Lui_LListNode_Event(func);
            System.Comparison<Lui.LListNode> dg = new System.Comparison<Lui.LListNode>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.System_Comparison_Lui_LListNode_Event obj = new DelegateFactory.System_Comparison_Lui_LListNode_Event(func, self);
            System.Comparison<Lui.LListNode> dg = new System.Comparison<Lui.LListNode>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;string&gt;: forwards one string argument to Lua.
	/// </summary>
	private class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke("ok") calls func("ok"); a null string is passed to Push as is.
		/// </summary>
		public void Call(System.String arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;string&gt;; the null-func lambda ignores the string.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<string> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<string> dg = new UnityEngine.Events.UnityAction<string>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<string> dg = new UnityEngine.Events.UnityAction<string>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;bool&gt;: forwards one bool argument to Lua.
	/// </summary>
	private class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(true) calls func(true), or func(self, true) through CallWithSelf.
		/// </summary>
		public void Call(System.Boolean arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Boolean arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;bool&gt;; a null func gives a lambda that drops the flag.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<bool> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_bool_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<bool> dg = new UnityEngine.Events.UnityAction<bool>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_bool_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<bool> dg = new UnityEngine.Events.UnityAction<bool>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Net.ExceptionDelegate: passes a Net.Serializestream and an int to Lua and
	/// returns the Lua result as an int.
	/// </summary>
	private class Net_ExceptionDelegate_Event : LuaDelegate
	{
		public Net_ExceptionDelegate_Event(LuaFunction func) : base(func) { }

		public Net_ExceptionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Arguments go in declaration order, the stream through PushObject and the int through
		/// Push, so Lua sees (stream, n), or (self, stream, n) through CallWithSelf.
		/// </summary>
		public System.Int32 Call(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			// The int return is the Lua number truncated toward zero, so returning 1.9 gives 1.
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Net.ExceptionDelegate; the flag decides whether self precedes the stream.
    /// </summary>
    public static System.Delegate Net_ExceptionDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Net.ExceptionDelegate dg = (param0, param1) => 
            {
                // A null func returns 0 without touching the stream.
                return default(System.Int32);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.Net_ExceptionDelegate_Event obj = new DelegateFactory.Net_ExceptionDelegate_Event(func);
            Net.ExceptionDelegate dg = new Net.ExceptionDelegate(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.Net_ExceptionDelegate_Event obj = new DelegateFactory.Net_ExceptionDelegate_Event(func, self);
            Net.ExceptionDelegate dg = new Net.ExceptionDelegate(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Net.CallBackDelegate; its signature and body match the exception adapter above,
	/// but it is registered under its own delegate type.
	/// </summary>
	private class Net_CallBackDelegate_Event : LuaDelegate
	{
		public Net_CallBackDelegate_Event(LuaFunction func) : base(func) { }

		public Net_CallBackDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes the stream through PushObject, then the int, and truncates the Lua number to the
		/// int return.
		/// </summary>
		public System.Int32 Call(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for Net.CallBackDelegate; the flag chooses Call or CallWithSelf.
    /// </summary>
    public static System.Delegate Net_CallBackDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Net.CallBackDelegate dg = (param0, param1) => 
            {
                // The null-func callback returns 0 for any stream and int.
                return default(System.Int32);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.Net_CallBackDelegate_Event obj = new DelegateFactory.Net_CallBackDelegate_Event(func);
            Net.CallBackDelegate dg = new Net.CallBackDelegate(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.Net_CallBackDelegate_Event obj = new DelegateFactory.Net_CallBackDelegate_Event(func, self);
            Net.CallBackDelegate dg = new Net.CallBackDelegate(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Net.NetLoginCallBack: forwards a bool and a string to Lua and reads nothing
	/// back.
	/// </summary>
	private class Net_NetLoginCallBack_Event : LuaDelegate
	{
		public Net_NetLoginCallBack_Event(LuaFunction func) : base(func) { }

		public Net_NetLoginCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(true, "msg") calls func(true, "msg").
		/// </summary>
		public void Call(System.Boolean arg1, System.String arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Boolean arg1, System.String arg2)
		{
			func.BeginPCall();
			// The bool follows self, so the Lua function sees (self, flag, text).
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Net.NetLoginCallBack; the null-func lambda ignores both arguments.
    /// </summary>
    public static System.Delegate Net_NetLoginCallBack(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Net.NetLoginCallBack dg = (param0, param1) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.Net_NetLoginCallBack_Event obj = new DelegateFactory.Net_NetLoginCallBack_Event(func);
            Net.NetLoginCallBack dg = new Net.NetLoginCallBack(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.Net_NetLoginCallBack_Event obj = new DelegateFactory.Net_NetLoginCallBack_Event(func, self);
            Net.NetLoginCallBack dg = new Net.NetLoginCallBack(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;float, string&gt;: forwards the float then the string.
	/// </summary>
	private class UnityEngine_Events_UnityAction_float_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_string_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_float_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(0.5f, "a") calls func(0.5, "a").
		/// </summary>
		public void Call(System.Single arg1, System.String arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1, System.String arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;float, string&gt;; the null-func lambda does nothing.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_float_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<float, string> dg = (param0, param1) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_float_string_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_float_string_Event(func);
            UnityEngine.Events.UnityAction<float, string> dg = new UnityEngine.Events.UnityAction<float, string>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_float_string_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_float_string_Event(func, self);
            UnityEngine.Events.UnityAction<float, string> dg = new UnityEngine.Events.UnityAction<float, string>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;string, float&gt;: the same two types as the previous adapter in
	/// the opposite order, pushed string first.
	/// </summary>
	private class UnityEngine_Events_UnityAction_string_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_float_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_string_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke("a", 0.5f) calls func("a", 0.5).
		/// </summary>
		public void Call(System.String arg1, System.Single arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.Single arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;string, float&gt;; a null func ignores both arguments.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_string_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<string, float> dg = (param0, param1) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_string_float_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_string_float_Event(func);
            UnityEngine.Events.UnityAction<string, float> dg = new UnityEngine.Events.UnityAction<string, float>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_string_float_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_string_float_Event(func, self);
            UnityEngine.Events.UnityAction<string, float> dg = new UnityEngine.Events.UnityAction<string, float>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;string, bool&gt;: forwards the string then the bool.
	/// </summary>
	private class UnityEngine_Events_UnityAction_string_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_bool_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_string_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke("a", false) calls func("a", false).
		/// </summary>
		public void Call(System.String arg1, System.Boolean arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.Boolean arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;string, bool&gt;; the null-func lambda does nothing.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_string_bool(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<string, bool> dg = (param0, param1) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_string_bool_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_string_bool_Event(func);
            UnityEngine.Events.UnityAction<string, bool> dg = new UnityEngine.Events.UnityAction<string, bool>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_string_bool_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_string_bool_Event(func, self);
            UnityEngine.Events.UnityAction<string, bool> dg = new UnityEngine.Events.UnityAction<string, bool>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;AudioSource&gt;: the component is pushed with the AudioSource
	/// overload of Push.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// A single Lua argument, the AudioSource reference as passed in, including null.
		/// </summary>
		public void Call(UnityEngine.AudioSource arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AudioSource arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;AudioSource&gt;; a null func ignores the source.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_AudioSource(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<UnityEngine.AudioSource> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.AudioSource> dg = new UnityEngine.Events.UnityAction<UnityEngine.AudioSource>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.AudioSource> dg = new UnityEngine.Events.UnityAction<UnityEngine.AudioSource>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;AudioClip&gt;: the clip goes to Lua through the AudioClip
	/// overload of Push.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(clip) calls func(clip), or func(self, clip) with a self table.
		/// </summary>
		public void Call(UnityEngine.AudioClip arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AudioClip arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;AudioClip&gt;; a null func ignores the clip.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_AudioClip(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<UnityEngine.AudioClip> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.AudioClip> dg = new UnityEngine.Events.UnityAction<UnityEngine.AudioClip>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.AudioClip> dg = new UnityEngine.Events.UnityAction<UnityEngine.AudioClip>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;UnityEngine.Object&gt;: any engine object is forwarded through
	/// the UnityEngine.Object overload of Push.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_Object_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Object_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The static type here is UnityEngine.Object, so overload resolution picks that overload
		/// regardless of the runtime subtype.
		/// </summary>
		public void Call(UnityEngine.Object arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Object arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;UnityEngine.Object&gt;; the null-func lambda ignores the object.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<UnityEngine.Object> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Object> dg = new UnityEngine.Events.UnityAction<UnityEngine.Object>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Object_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Object> dg = new UnityEngine.Events.UnityAction<UnityEngine.Object>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;Sprite&gt;: forwards one Sprite to Lua.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(sprite) calls func(sprite).
		/// </summary>
		public void Call(UnityEngine.Sprite arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Sprite arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;Sprite&gt;; a null func gives a lambda that ignores the sprite.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_Sprite(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<UnityEngine.Sprite> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Sprite> dg = new UnityEngine.Events.UnityAction<UnityEngine.Sprite>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Sprite> dg = new UnityEngine.Events.UnityAction<UnityEngine.Sprite>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;AssetBundle&gt;: forwards one AssetBundle to Lua.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(bundle) calls func(bundle); with self, func(self, bundle).
		/// </summary>
		public void Call(UnityEngine.AssetBundle arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AssetBundle arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;AssetBundle&gt;; the null-func lambda ignores the bundle.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_AssetBundle(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<UnityEngine.AssetBundle> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.AssetBundle> dg = new UnityEngine.Events.UnityAction<UnityEngine.AssetBundle>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.AssetBundle> dg = new UnityEngine.Events.UnityAction<UnityEngine.AssetBundle>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;int&gt;: the body matches the Action&lt;int&gt; adapter, but it
	/// is bound into a UnityAction&lt;int&gt;, which an Action&lt;int&gt; cannot stand in for.
	/// </summary>
	private class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(3) calls func(3).
		/// </summary>
		public void Call(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;int&gt;; the null-func lambda ignores the int.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<int> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<int> dg = new UnityEngine.Events.UnityAction<int>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<int> dg = new UnityEngine.Events.UnityAction<int>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;VoiceManagerYY.VoiceItem&gt;: the item goes to Lua through
	/// PushObject.
	/// </summary>
	private class UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(VoiceManagerYY.VoiceItem arg1)
		{
			func.BeginPCall();
			// The item is the only argument of the plain call.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(VoiceManagerYY.VoiceItem arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;VoiceManagerYY.VoiceItem&gt;; a null func ignores the item.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<VoiceManagerYY.VoiceItem> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event(func);
            UnityEngine.Events.UnityAction<VoiceManagerYY.VoiceItem> dg = new UnityEngine.Events.UnityAction<VoiceManagerYY.VoiceItem>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event(func, self);
            UnityEngine.Events.UnityAction<VoiceManagerYY.VoiceItem> dg = new UnityEngine.Events.UnityAction<VoiceManagerYY.VoiceItem>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	private partial class QuadeNo_LuaUtil_CallBackMethod_Event : LuaDelegate
	{
		/// <summary>
		/// The class is declared partial, so further members may be declared in another part within
		/// the same assembly; the string argument is forwarded the same way as in the other
		/// single-string adapters.
		/// </summary>
		public QuadeNo_LuaUtil_CallBackMethod_Event(LuaFunction func) : base(func) { }

		public QuadeNo_LuaUtil_CallBackMethod_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke("x") calls func("x"), or func(self, "x") through CallWithSelf.
		/// </summary>
		public void Call(System.String arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for QuadeNo.LuaUtil.CallBackMethod; the null-func lambda ignores the string.
    /// </summary>
    public static System.Delegate QuadeNo_LuaUtil_CallBackMethod(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            QuadeNo.LuaUtil.CallBackMethod dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.QuadeNo_LuaUtil_CallBackMethod_Event obj = new DelegateFactory.QuadeNo_LuaUtil_CallBackMethod_Event(func);
            QuadeNo.LuaUtil.CallBackMethod dg = new QuadeNo.LuaUtil.CallBackMethod(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.QuadeNo_LuaUtil_CallBackMethod_Event obj = new DelegateFactory.QuadeNo_LuaUtil_CallBackMethod_Event(func, self);
            QuadeNo.LuaUtil.CallBackMethod dg = new QuadeNo.LuaUtil.CallBackMethod(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for QuadeNo.LuaUtil.UpLoadImageCallBack: forwards one string to Lua.
	/// </summary>
	private class QuadeNo_LuaUtil_UpLoadImageCallBack_Event : LuaDelegate
	{
		public QuadeNo_LuaUtil_UpLoadImageCallBack_Event(LuaFunction func) : base(func) { }

		public QuadeNo_LuaUtil_UpLoadImageCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// A single string argument, passed to Push as received.
		/// </summary>
		public void Call(System.String arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UpLoadImageCallBack; a null func does nothing with the string.
    /// </summary>
    public static System.Delegate QuadeNo_LuaUtil_UpLoadImageCallBack(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            QuadeNo.LuaUtil.UpLoadImageCallBack dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.QuadeNo_LuaUtil_UpLoadImageCallBack_Event obj = new DelegateFactory.QuadeNo_LuaUtil_UpLoadImageCallBack_Event(func);
            QuadeNo.LuaUtil.UpLoadImageCallBack dg = new QuadeNo.LuaUtil.UpLoadImageCallBack(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.QuadeNo_LuaUtil_UpLoadImageCallBack_Event obj = new DelegateFactory.QuadeNo_LuaUtil_UpLoadImageCallBack_Event(func, self);
            QuadeNo.LuaUtil.UpLoadImageCallBack dg = new QuadeNo.LuaUtil.UpLoadImageCallBack(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for QuadeNo.LuaUtil.DownLoadImageCallBack: forwards a string and a byte[] to Lua.
	/// </summary>
	private class QuadeNo_LuaUtil_DownLoadImageCallBack_Event : LuaDelegate
	{
		public QuadeNo_LuaUtil_DownLoadImageCallBack_Event(LuaFunction func) : base(func) { }

		public QuadeNo_LuaUtil_DownLoadImageCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Arguments go in declaration order, so Lua sees (text, bytes).
		/// </summary>
		public void Call(System.String arg1, System.Byte[] arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			// The whole byte array is one Push, so it arrives as a single Lua value rather than
			// one argument per byte.
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.Byte[] arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for DownLoadImageCallBack; the null-func lambda ignores both arguments.
    /// </summary>
    public static System.Delegate QuadeNo_LuaUtil_DownLoadImageCallBack(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            QuadeNo.LuaUtil.DownLoadImageCallBack dg = (param0, param1) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.QuadeNo_LuaUtil_DownLoadImageCallBack_Event obj = new DelegateFactory.QuadeNo_LuaUtil_DownLoadImageCallBack_Event(func);
            QuadeNo.LuaUtil.DownLoadImageCallBack dg = new QuadeNo.LuaUtil.DownLoadImageCallBack(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.QuadeNo_LuaUtil_DownLoadImageCallBack_Event obj = new DelegateFactory.QuadeNo_LuaUtil_DownLoadImageCallBack_Event(func, self);
            QuadeNo.LuaUtil.DownLoadImageCallBack dg = new QuadeNo.LuaUtil.DownLoadImageCallBack(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for OpenPhotoAlbum.CallBack: forwards one Texture2D to Lua.
	/// </summary>
	private class OpenPhotoAlbum_CallBack_Event : LuaDelegate
	{
		public OpenPhotoAlbum_CallBack_Event(LuaFunction func) : base(func) { }

		public OpenPhotoAlbum_CallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(tex) calls func(tex).
		/// </summary>
		public void Call(UnityEngine.Texture2D arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Texture2D arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for OpenPhotoAlbum.CallBack; a null func ignores the texture.
    /// </summary>
    public static System.Delegate OpenPhotoAlbum_CallBack(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            OpenPhotoAlbum.CallBack dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.OpenPhotoAlbum_CallBack_Event obj = new DelegateFactory.OpenPhotoAlbum_CallBack_Event(func);
            OpenPhotoAlbum.CallBack dg = new OpenPhotoAlbum.CallBack(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.OpenPhotoAlbum_CallBack_Event obj = new DelegateFactory.OpenPhotoAlbum_CallBack_Event(func, self);
            OpenPhotoAlbum.CallBack dg = new OpenPhotoAlbum.CallBack(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UploadPhoto.LoadComplete: forwards one Texture2D, like the photo-album adapter,
	/// under a different delegate type.
	/// </summary>
	private class UploadPhoto_LoadComplete_Event : LuaDelegate
	{
		public UploadPhoto_LoadComplete_Event(LuaFunction func) : base(func) { }

		public UploadPhoto_LoadComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The texture is the only argument of the plain call.
		/// </summary>
		public void Call(UnityEngine.Texture2D arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Texture2D arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UploadPhoto.LoadComplete; the null-func lambda ignores the texture.
    /// </summary>
    public static System.Delegate UploadPhoto_LoadComplete(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UploadPhoto.LoadComplete dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UploadPhoto_LoadComplete_Event obj = new DelegateFactory.UploadPhoto_LoadComplete_Event(func);
            UploadPhoto.LoadComplete dg = new UploadPhoto.LoadComplete(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UploadPhoto_LoadComplete_Event obj = new DelegateFactory.UploadPhoto_LoadComplete_Event(func, self);
            UploadPhoto.LoadComplete dg = new UploadPhoto.LoadComplete(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UploadPhoto.SpriteException, a delegate with no parameters and no return value.
	/// </summary>
	private class UploadPhoto_SpriteException_Event : LuaDelegate
	{
		public UploadPhoto_SpriteException_Event(LuaFunction func) : base(func) { }

		public UploadPhoto_SpriteException_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// No arguments, so the one-step func.Call is enough.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UploadPhoto.SpriteException; a null func gives an empty callback.
    /// </summary>
    public static System.Delegate UploadPhoto_SpriteException(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UploadPhoto.SpriteException dg = () => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UploadPhoto_SpriteException_Event obj = new DelegateFactory.UploadPhoto_SpriteException_Event(func);
            UploadPhoto.SpriteException dg = new UploadPhoto.SpriteException(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UploadPhoto_SpriteException_Event obj = new DelegateFactory.UploadPhoto_SpriteException_Event(func, self);
            UploadPhoto.SpriteException dg = new UploadPhoto.SpriteException(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for iTween.Callback, which takes no arguments.
	/// </summary>
	private class iTween_Callback_Event : LuaDelegate
	{
		public iTween_Callback_Event(LuaFunction func) : base(func) { }

		public iTween_Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// Calls the Lua function with no arguments; no result is read.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for iTween.Callback; the null-func lambda does nothing.
    /// </summary>
    public static System.Delegate iTween_Callback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            iTween.Callback dg = () => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.iTween_Callback_Event obj = new DelegateFactory.iTween_Callback_Event(func);
            iTween.Callback dg = new iTween.Callback(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.iTween_Callback_Event obj = new DelegateFactory.iTween_Callback_Event(func, self);
            iTween.Callback dg = new iTween.Callback(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for EntitySkipAnget.LaunghJumpFun: forwards one string argument.
	/// </summary>
	private class EntitySkipAnget_LaunghJumpFun_Event : LuaDelegate
	{
		public EntitySkipAnget_LaunghJumpFun_Event(LuaFunction func) : base(func) { }

		public EntitySkipAnget_LaunghJumpFun_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke("s") calls func("s").
		/// </summary>
		public void Call(System.String arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for EntitySkipAnget.LaunghJumpFun; a null func ignores the string.
    /// </summary>
    public static System.Delegate EntitySkipAnget_LaunghJumpFun(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            EntitySkipAnget.LaunghJumpFun dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.EntitySkipAnget_LaunghJumpFun_Event obj = new DelegateFactory.EntitySkipAnget_LaunghJumpFun_Event(func);
            EntitySkipAnget.LaunghJumpFun dg = new EntitySkipAnget.LaunghJumpFun(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.EntitySkipAnget_LaunghJumpFun_Event obj = new DelegateFactory.EntitySkipAnget_LaunghJumpFun_Event(func, self);
            EntitySkipAnget.LaunghJumpFun dg = new EntitySkipAnget.LaunghJumpFun(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for QuadeNo.Scene.EntityTriggerAgent.TriggerEnter: forwards one Collider to Lua.
	/// </summary>
	private class QuadeNo_Scene_EntityTriggerAgent_TriggerEnter_Event : LuaDelegate
	{
		public QuadeNo_Scene_EntityTriggerAgent_TriggerEnter_Event(LuaFunction func) : base(func) { }

		public QuadeNo_Scene_EntityTriggerAgent_TriggerEnter_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The Collider goes through the Collider overload of Push as the single argument.
		/// </summary>
		public void Call(UnityEngine.Collider arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Collider arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for TriggerEnter; the null-func lambda ignores the collider.
    /// </summary>
    public static System.Delegate QuadeNo_Scene_EntityTriggerAgent_TriggerEnter(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            QuadeNo.Scene.EntityTriggerAgent.TriggerEnter dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.QuadeNo_Scene_EntityTriggerAgent_TriggerEnter_Event obj = new DelegateFactory.QuadeNo_Scene_EntityTriggerAgent_TriggerEnter_Event(func);
            QuadeNo.Scene.EntityTriggerAgent.TriggerEnter dg = new QuadeNo.Scene.EntityTriggerAgent.TriggerEnter(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.QuadeNo_Scene_EntityTriggerAgent_TriggerEnter_Event obj = new DelegateFactory.QuadeNo_Scene_EntityTriggerAgent_TriggerEnter_Event(func, self);
            QuadeNo.Scene.EntityTriggerAgent.TriggerEnter dg = new QuadeNo.Scene.EntityTriggerAgent.TriggerEnter(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;Collider&gt;: same body as the TriggerEnter adapter, bound into a
	/// UnityAction&lt;Collider&gt;.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_Collider_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Collider_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_Collider_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(col) calls func(col), or func(self, col) with a self table.
		/// </summary>
		public void Call(UnityEngine.Collider arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Collider arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;Collider&gt;; a null func ignores the collider.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_Collider(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<UnityEngine.Collider> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Collider_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Collider_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Collider> dg = new UnityEngine.Events.UnityAction<UnityEngine.Collider>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Collider_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Collider_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Collider> dg = new UnityEngine.Events.UnityAction<UnityEngine.Collider>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;Trigger.TriggerMode&gt;: the enum value goes to Lua through Push.
	/// </summary>
	private class UnityEngine_Events_UnityAction_Trigger_TriggerMode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Trigger_TriggerMode_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_Trigger_TriggerMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The enum is the single argument; its Lua representation is whatever the chosen Push
		/// overload produces.
		/// </summary>
		public void Call(Trigger.TriggerMode arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Trigger.TriggerMode arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;Trigger.TriggerMode&gt;; the null-func lambda ignores the mode.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_Trigger_TriggerMode(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<Trigger.TriggerMode> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_Trigger_TriggerMode_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_Trigger_TriggerMode_Event(func);
            UnityEngine.Events.UnityAction<Trigger.TriggerMode> dg = new UnityEngine.Events.UnityAction<Trigger.TriggerMode>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_Trigger_TriggerMode_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_Trigger_TriggerMode_Event(func, self);
            UnityEngine.Events.UnityAction<Trigger.TriggerMode> dg = new UnityEngine.Events.UnityAction<Trigger.TriggerMode>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for TaskQueue.TaskCallBack: forwards one ITask, typed as an interface, through
	/// PushObject.
	/// </summary>
	private class QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack_Event : LuaDelegate
	{
		public QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack_Event(LuaFunction func) : base(func) { }

		public QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(QuadeNo.Managers.TaskQueueManager.ITask arg1)
		{
			func.BeginPCall();
			// PushObject receives the task as passed, whatever class implements the interface.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(QuadeNo.Managers.TaskQueueManager.ITask arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for TaskQueue.TaskCallBack; a null func ignores the task.
    /// </summary>
    public static System.Delegate QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            QuadeNo.Managers.TaskQueueManager.TaskQueue.TaskCallBack dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack_Event obj = new DelegateFactory.QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack_Event(func);
            QuadeNo.Managers.TaskQueueManager.TaskQueue.TaskCallBack dg = new QuadeNo.Managers.TaskQueueManager.TaskQueue.TaskCallBack(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack_Event obj = new DelegateFactory.QuadeNo_Managers_TaskQueueManager_TaskQueue_TaskCallBack_Event(func, self);
            QuadeNo.Managers.TaskQueueManager.TaskQueue.TaskCallBack dg = new QuadeNo.Managers.TaskQueueManager.TaskQueue.TaskCallBack(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for NavMesh.OnNavMeshPreUpdate, which takes no arguments.
	/// </summary>
	private class UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event : LuaDelegate
	{
		public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func) : base(func) { }

		public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// No arguments and no result, so func.Call alone runs the Lua function.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for OnNavMeshPreUpdate; the null-func lambda does nothing.
    /// </summary>
    public static System.Delegate UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate dg = () => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event obj = new DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func);
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate dg = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event obj = new DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func, self);
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate dg = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for FingerGestures.GlobalTouchFilterDelegate: passes an int and a Vector2 to Lua and
	/// reads a bool back.
	/// </summary>
	private class FingerGestures_GlobalTouchFilterDelegate_Event : LuaDelegate
	{
		public FingerGestures_GlobalTouchFilterDelegate_Event(LuaFunction func) : base(func) { }

		public FingerGestures_GlobalTouchFilterDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(id, pos) calls func(id, pos) and returns its first result as a bool.
		/// </summary>
		public System.Boolean Call(System.Int32 arg1, UnityEngine.Vector2 arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			// The bool is read before EndPCall, while the call's results are still on the stack.
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(System.Int32 arg1, UnityEngine.Vector2 arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for GlobalTouchFilterDelegate; the flag decides whether self precedes the int.
    /// </summary>
    public static System.Delegate FingerGestures_GlobalTouchFilterDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            FingerGestures.GlobalTouchFilterDelegate dg = (param0, param1) => 
            {
                // A null func answers false for every touch.
                return default(System.Boolean);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.FingerGestures_GlobalTouchFilterDelegate_Event obj = new DelegateFactory.FingerGestures_GlobalTouchFilterDelegate_Event(func);
            FingerGestures.GlobalTouchFilterDelegate dg = new FingerGestures.GlobalTouchFilterDelegate(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.FingerGestures_GlobalTouchFilterDelegate_Event obj = new DelegateFactory.FingerGestures_GlobalTouchFilterDelegate_Event(func, self);
            FingerGestures.GlobalTouchFilterDelegate dg = new FingerGestures.GlobalTouchFilterDelegate(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for Gesture.EventHandler: the gesture goes to Lua through PushObject.
	/// </summary>
	private class Gesture_EventHandler_Event : LuaDelegate
	{
		public Gesture_EventHandler_Event(LuaFunction func) : base(func) { }

		public Gesture_EventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Gesture arg1)
		{
			func.BeginPCall();
			// The gesture is the single argument; CallWithSelf puts self in front of it.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Gesture arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for Gesture.EventHandler; the null-func lambda ignores the gesture.
    /// </summary>
    public static System.Delegate Gesture_EventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Gesture.EventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.Gesture_EventHandler_Event obj = new DelegateFactory.Gesture_EventHandler_Event(func);
            Gesture.EventHandler dg = new Gesture.EventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.Gesture_EventHandler_Event obj = new DelegateFactory.Gesture_EventHandler_Event(func, self);
            Gesture.EventHandler dg = new Gesture.EventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for FingerEventDetector&lt;FingerEvent&gt;.FingerEventHandler: forwards the event
	/// object through PushObject.
	/// </summary>
	private class FingerEventDetector_FingerEvent_FingerEventHandler_Event : LuaDelegate
	{
		public FingerEventDetector_FingerEvent_FingerEventHandler_Event(LuaFunction func) : base(func) { }

		public FingerEventDetector_FingerEvent_FingerEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(e) calls func(e).
		/// </summary>
		public void Call(FingerEvent arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(FingerEvent arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for the FingerEvent handler; a null func ignores the event.
    /// </summary>
    public static System.Delegate FingerEventDetector_FingerEvent_FingerEventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            FingerEventDetector<FingerEvent>.FingerEventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.FingerEventDetector_FingerEvent_FingerEventHandler_Event obj = new DelegateFactory.FingerEventDetector_FingerEvent_FingerEventHandler_Event(func);
            FingerEventDetector<FingerEvent>.FingerEventHandler dg = new FingerEventDetector<FingerEvent>.FingerEventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.FingerEventDetector_FingerEvent_FingerEventHandler_Event obj = new DelegateFactory.FingerEventDetector_FingerEvent_FingerEventHandler_Event(func, self);
            FingerEventDetector<FingerEvent>.FingerEventHandler dg = new FingerEventDetector<FingerEvent>.FingerEventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for FingerGestures.EventHandler, a delegate with no parameters.
	/// </summary>
	private class FingerGestures_EventHandler_Event : LuaDelegate
	{
		public FingerGestures_EventHandler_Event(LuaFunction func) : base(func) { }

		public FingerGestures_EventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// Runs the Lua function with no arguments through func.Call.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for FingerGestures.EventHandler; the null-func lambda does nothing.
    /// </summary>
    public static System.Delegate FingerGestures_EventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            FingerGestures.EventHandler dg = () => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.FingerGestures_EventHandler_Event obj = new DelegateFactory.FingerGestures_EventHandler_Event(func);
            FingerGestures.EventHandler dg = new FingerGestures.EventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.FingerGestures_EventHandler_Event obj = new DelegateFactory.FingerGestures_EventHandler_Event(func, self);
            FingerGestures.EventHandler dg = new FingerGestures.EventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for FingerPropertyGetterDelegate&lt;Vector2&gt;: passes a finger to Lua and reads a
	/// Vector2 back.
	/// </summary>
	private class FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2_Event : LuaDelegate
	{
		public FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }

		public FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call(FingerGestures.Finger arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			// CheckVector2 turns the first Lua result into the returned Vector2, read before
			// EndPCall closes the call.
			UnityEngine.Vector2 ret = func.CheckVector2();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector2 CallWithSelf(FingerGestures.Finger arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckVector2();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for the Vector2 finger-property getter; the flag picks Call or CallWithSelf.
    /// </summary>
    public static System.Delegate FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            FingerGestures.FingerList.FingerPropertyGetterDelegate<UnityEngine.Vector2> dg = (param0) => 
            {
                // default(Vector2) is (0, 0), so a null func reports the zero vector for every
                // finger.
                return default(UnityEngine.Vector2);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2_Event obj = new DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2_Event(func);
            FingerGestures.FingerList.FingerPropertyGetterDelegate<UnityEngine.Vector2> dg = new FingerGestures.FingerList.FingerPropertyGetterDelegate<UnityEngine.Vector2>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2_Event obj = new DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_UnityEngine_Vector2_Event(func, self);
            FingerGestures.FingerList.FingerPropertyGetterDelegate<UnityEngine.Vector2> dg = new FingerGestures.FingerList.FingerPropertyGetterDelegate<UnityEngine.Vector2>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for FingerPropertyGetterDelegate&lt;float&gt;: passes a finger to Lua and reads a
	/// float back.
	/// </summary>
	private class FingerGestures_FingerList_FingerPropertyGetterDelegate_float_Event : LuaDelegate
	{
		public FingerGestures_FingerList_FingerPropertyGetterDelegate_float_Event(LuaFunction func) : base(func) { }

		public FingerGestures_FingerList_FingerPropertyGetterDelegate_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Single Call(FingerGestures.Finger arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			// The Lua number is narrowed to float, so 1.5 returns 1.5f.
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Single CallWithSelf(FingerGestures.Finger arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    /// <summary>
    /// Factory for the float finger-property getter.
    /// </summary>
    public static System.Delegate FingerGestures_FingerList_FingerPropertyGetterDelegate_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            FingerGestures.FingerList.FingerPropertyGetterDelegate<float> dg = (param0) => 
            {
                // A null func reports 0f for every finger.
                return default(System.Single);
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_float_Event obj = new DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_float_Event(func);
            FingerGestures.FingerList.FingerPropertyGetterDelegate<float> dg = new FingerGestures.FingerList.FingerPropertyGetterDelegate<float>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_float_Event obj = new DelegateFactory.FingerGestures_FingerList_FingerPropertyGetterDelegate_float_Event(func, self);
            FingerGestures.FingerList.FingerPropertyGetterDelegate<float> dg = new FingerGestures.FingerList.FingerPropertyGetterDelegate<float>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for FingerEventDetector&lt;FingerDownEvent&gt;.FingerEventHandler; a different
	/// closed generic from the FingerEvent handler, with the same body.
	/// </summary>
	private class FingerEventDetector_FingerDownEvent_FingerEventHandler_Event : LuaDelegate
	{
		public FingerEventDetector_FingerDownEvent_FingerEventHandler_Event(LuaFunction func) : base(func) { }

		public FingerEventDetector_FingerDownEvent_FingerEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The down event goes through PushObject as the single argument.
		/// </summary>
		public void Call(FingerDownEvent arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(FingerDownEvent arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for the FingerDownEvent handler; a null func ignores the event.
    /// </summary>
    public static System.Delegate FingerEventDetector_FingerDownEvent_FingerEventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            FingerEventDetector<FingerDownEvent>.FingerEventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.FingerEventDetector_FingerDownEvent_FingerEventHandler_Event obj = new DelegateFactory.FingerEventDetector_FingerDownEvent_FingerEventHandler_Event(func);
            FingerEventDetector<FingerDownEvent>.FingerEventHandler dg = new FingerEventDetector<FingerDownEvent>.FingerEventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.FingerEventDetector_FingerDownEvent_FingerEventHandler_Event obj = new DelegateFactory.FingerEventDetector_FingerDownEvent_FingerEventHandler_Event(func, self);
            FingerEventDetector<FingerDownEvent>.FingerEventHandler dg = new FingerEventDetector<FingerDownEvent>.FingerEventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for GestureRecognizerTS&lt;TapGesture&gt;.GestureEventHandler: forwards the tap
	/// gesture through PushObject.
	/// </summary>
	private class GestureRecognizerTS_TapGesture_GestureEventHandler_Event : LuaDelegate
	{
		public GestureRecognizerTS_TapGesture_GestureEventHandler_Event(LuaFunction func) : base(func) { }

		public GestureRecognizerTS_TapGesture_GestureEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(g) calls func(g), or func(self, g) through CallWithSelf.
		/// </summary>
		public void Call(TapGesture arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(TapGesture arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for the tap handler; the null-func lambda ignores the gesture.
    /// </summary>
    public static System.Delegate GestureRecognizerTS_TapGesture_GestureEventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            GestureRecognizerTS<TapGesture>.GestureEventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.GestureRecognizerTS_TapGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_TapGesture_GestureEventHandler_Event(func);
            GestureRecognizerTS<TapGesture>.GestureEventHandler dg = new GestureRecognizerTS<TapGesture>.GestureEventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.GestureRecognizerTS_TapGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_TapGesture_GestureEventHandler_Event(func, self);
            GestureRecognizerTS<TapGesture>.GestureEventHandler dg = new GestureRecognizerTS<TapGesture>.GestureEventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for GestureRecognizerTS&lt;DragGesture&gt;.GestureEventHandler: forwards the drag
	/// gesture through PushObject.
	/// </summary>
	private class GestureRecognizerTS_DragGesture_GestureEventHandler_Event : LuaDelegate
	{
		public GestureRecognizerTS_DragGesture_GestureEventHandler_Event(LuaFunction func) : base(func) { }

		public GestureRecognizerTS_DragGesture_GestureEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The drag gesture is the single argument of the plain call.
		/// </summary>
		public void Call(DragGesture arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(DragGesture arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for the drag handler; a null func ignores the gesture.
    /// </summary>
    public static System.Delegate GestureRecognizerTS_DragGesture_GestureEventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            GestureRecognizerTS<DragGesture>.GestureEventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.GestureRecognizerTS_DragGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_DragGesture_GestureEventHandler_Event(func);
            GestureRecognizerTS<DragGesture>.GestureEventHandler dg = new GestureRecognizerTS<DragGesture>.GestureEventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.GestureRecognizerTS_DragGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_DragGesture_GestureEventHandler_Event(func, self);
            GestureRecognizerTS<DragGesture>.GestureEventHandler dg = new GestureRecognizerTS<DragGesture>.GestureEventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for GestureRecognizerTS&lt;LongPressGesture&gt;.GestureEventHandler: forwards the
	/// long-press gesture through PushObject.
	/// </summary>
	private class GestureRecognizerTS_LongPressGesture_GestureEventHandler_Event : LuaDelegate
	{
		public GestureRecognizerTS_LongPressGesture_GestureEventHandler_Event(LuaFunction func) : base(func) { }

		public GestureRecognizerTS_LongPressGesture_GestureEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(g) calls func(g).
		/// </summary>
		public void Call(LongPressGesture arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(LongPressGesture arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for the long-press handler; the null-func lambda does nothing.
    /// </summary>
    public static System.Delegate GestureRecognizerTS_LongPressGesture_GestureEventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            GestureRecognizerTS<LongPressGesture>.GestureEventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.GestureRecognizerTS_LongPressGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_LongPressGesture_GestureEventHandler_Event(func);
            GestureRecognizerTS<LongPressGesture>.GestureEventHandler dg = new GestureRecognizerTS<LongPressGesture>.GestureEventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.GestureRecognizerTS_LongPressGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_LongPressGesture_GestureEventHandler_Event(func, self);
            GestureRecognizerTS<LongPressGesture>.GestureEventHandler dg = new GestureRecognizerTS<LongPressGesture>.GestureEventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for GestureRecognizerTS&lt;SwipeGesture&gt;.GestureEventHandler: forwards the swipe
	/// gesture through PushObject.
	/// </summary>
	private class GestureRecognizerTS_SwipeGesture_GestureEventHandler_Event : LuaDelegate
	{
		public GestureRecognizerTS_SwipeGesture_GestureEventHandler_Event(LuaFunction func) : base(func) { }

		public GestureRecognizerTS_SwipeGesture_GestureEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The swipe gesture is the only argument; no result is read.
		/// </summary>
		public void Call(SwipeGesture arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(SwipeGesture arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for the swipe handler; a null func ignores the gesture.
    /// </summary>
    public static System.Delegate GestureRecognizerTS_SwipeGesture_GestureEventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            GestureRecognizerTS<SwipeGesture>.GestureEventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.GestureRecognizerTS_SwipeGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_SwipeGesture_GestureEventHandler_Event(func);
            GestureRecognizerTS<SwipeGesture>.GestureEventHandler dg = new GestureRecognizerTS<SwipeGesture>.GestureEventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.GestureRecognizerTS_SwipeGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_SwipeGesture_GestureEventHandler_Event(func, self);
            GestureRecognizerTS<SwipeGesture>.GestureEventHandler dg = new GestureRecognizerTS<SwipeGesture>.GestureEventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for GestureRecognizerTS&lt;PinchGesture&gt;.GestureEventHandler: forwards the pinch
	/// gesture through PushObject.
	/// </summary>
	private class GestureRecognizerTS_PinchGesture_GestureEventHandler_Event : LuaDelegate
	{
		public GestureRecognizerTS_PinchGesture_GestureEventHandler_Event(LuaFunction func) : base(func) { }

		public GestureRecognizerTS_PinchGesture_GestureEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(g) calls func(g), or func(self, g) with a self table.
		/// </summary>
		public void Call(PinchGesture arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(PinchGesture arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for the pinch handler; the null-func lambda ignores the gesture.
    /// </summary>
    public static System.Delegate GestureRecognizerTS_PinchGesture_GestureEventHandler(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            GestureRecognizerTS<PinchGesture>.GestureEventHandler dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.GestureRecognizerTS_PinchGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_PinchGesture_GestureEventHandler_Event(func);
            GestureRecognizerTS<PinchGesture>.GestureEventHandler dg = new GestureRecognizerTS<PinchGesture>.GestureEventHandler(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.GestureRecognizerTS_PinchGesture_GestureEventHandler_Event obj = new DelegateFactory.GestureRecognizerTS_PinchGesture_GestureEventHandler_Event(func, self);
            GestureRecognizerTS<PinchGesture>.GestureEventHandler dg = new GestureRecognizerTS<PinchGesture>.GestureEventHandler(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;Vector2&gt;: same body as the Action&lt;Vector2&gt; adapter,
	/// bound into a UnityAction&lt;Vector2&gt;.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The vector copy is pushed as the single argument.
		/// </summary>
		public void Call(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;Vector2&gt;; a null func ignores the vector.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> dg = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> dg = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;float&gt;: forwards one float to Lua.
	/// </summary>
	private class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(2f) calls func(2).
		/// </summary>
		public void Call(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    /// <summary>
    /// Factory for UnityAction&lt;float&gt;; the null-func lambda ignores the value.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Events.UnityAction<float> dg = (param0) => 
            {
            }
            ;
            return dg;
        }
        else if (!flag) {
            DelegateFactory.UnityEngine_Events_UnityAction_float_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<float> dg = new UnityEngine.Events.UnityAction<float>(obj.Call);
            obj.method = dg.Method;
            return dg;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_float_Event obj = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<float> dg = new UnityEngine.Events.UnityAction<float>(obj.CallWithSelf);
            obj.method = dg.Method;
            return dg;
        }
    }

	/// <summary>
	/// Adapter for UnityAction&lt;GameObject&gt;: forwards one GameObject through the GameObject
	/// overload of Push.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The GameObject is the single argument of the plain call.
		/// </summary>
		public void Call(UnityEngine.GameObject arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // UnityEngine.Events.UnityAction<UnityEngine.GameObject>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for UnityAction<GameObject>; flag == false is the same test as !flag in the
        // other factories.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.GameObject> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(func);
			// The method-group conversion builds the same delegate as new
			// UnityAction<GameObject>(fData.Call) would.
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(func,self);
			// Binds CallWithSelf, so the Lua function sees (self, gameObject).
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for UnityAction&lt;Vector3&gt;: forwards one Vector3 to Lua.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The struct arrives as a copy, so the caller's vector is unaffected by anything Lua does.
		/// </summary>
		public void Call(UnityEngine.Vector3 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // UnityEngine.Events.UnityAction<UnityEngine.Vector3>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for UnityAction<Vector3>; a null func gives a lambda that ignores the vector.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.Vector3> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event(func);
			// Records the method of the delegate just made so CreateDelegate can rebind this
			// wrapper later.
			UnityEngine.Events.UnityAction<UnityEngine.Vector3> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.Vector3> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for UnityAction&lt;GameObject, Vector2, int, int&gt;: forwards all four arguments in
	/// declaration order.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(go, v, 1, 2) calls func(go, v, 1, 2).
		/// </summary>
		public void Call(UnityEngine.GameObject arg1, UnityEngine.Vector2 arg2, System.Int32 arg3, System.Int32 arg4)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.Push(arg4);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject arg1, UnityEngine.Vector2 arg2, System.Int32 arg3, System.Int32 arg4)
		{
			func.BeginPCall();
			// With self the Lua call takes five arguments: func(self, go, v, 1, 2).
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.Push(arg4);
			func.PCall();
			func.EndPCall();
		}

	}

    // UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for the four-argument UnityAction; the null-func lambda ignores all four.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int> ret = (param0,param1,param2,param3) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for UnityAction&lt;int, GameObject&gt;: forwards the int then the GameObject.
	/// </summary>
	private class UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(5, go) calls func(5, go).
		/// </summary>
		public void Call(System.Int32 arg1, UnityEngine.GameObject arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int32 arg1, UnityEngine.GameObject arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    // UnityEngine.Events.UnityAction<int,UnityEngine.GameObject>
    public static Delegate UnityEngine_Events_UnityAction_int_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for UnityAction<int, GameObject>; a null func ignores both arguments.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<int,UnityEngine.GameObject> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event(func);
			UnityEngine.Events.UnityAction<int,UnityEngine.GameObject> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event(func,self);
			UnityEngine.Events.UnityAction<int,UnityEngine.GameObject> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for UnityAction&lt;string, Dictionary&lt;string, string&gt;&gt;: the string goes
	/// through Push and the dictionary through PushObject.
	/// </summary>
	private class UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Lua sees (text, dict) with the dictionary as one object argument, not expanded into a
		/// table.
		/// </summary>
		public void Call(System.String arg1, System.Collections.Generic.Dictionary<System.String, System.String> arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			// The dictionary is handed to PushObject as the same reference the caller passed.
			func.PushObject(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.Collections.Generic.Dictionary<System.String, System.String> arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PushObject(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    // UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>>
    public static Delegate UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for the string-and-dictionary UnityAction; the null-func lambda ignores both.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event(func);
			UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event(func,self);
			UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for UnityAction&lt;PointerEventData&gt;: forwards the pointer event through
	/// PushObject.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The event data is the single argument; CallWithSelf puts self before it.
		/// </summary>
		public void Call(UnityEngine.EventSystems.PointerEventData arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for UnityAction<PointerEventData>; a null func ignores the event data.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for UnityAction&lt;float, float, bool&gt;: forwards two floats and a bool in order.
	/// </summary>
	private class UnityEngine_Events_UnityAction_float_float_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_float_bool_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_float_float_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(1f, 2f, true) calls func(1, 2, true).
		/// </summary>
		public void Call(System.Single arg1, System.Single arg2, System.Boolean arg3)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1, System.Single arg2, System.Boolean arg3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.PCall();
			func.EndPCall();
		}

	}

    // UnityEngine.Events.UnityAction<float,float,bool>
    public static Delegate UnityEngine_Events_UnityAction_float_float_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for the float, float, bool UnityAction; the null-func lambda does nothing.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<float,float,bool> ret = (param0,param1,param2) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event(func);
			UnityEngine.Events.UnityAction<float,float,bool> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event(func,self);
			UnityEngine.Events.UnityAction<float,float,bool> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for Action&lt;float, float&gt;: forwards both floats in order.
	/// </summary>
	private class System_Action_float_float_Event : LuaDelegate
	{
		public System_Action_float_float_Event(LuaFunction func) : base(func) { }

		public System_Action_float_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(0.5f, 1f) calls func(0.5, 1).
		/// </summary>
		public void Call(System.Single arg1, System.Single arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1, System.Single arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    // System.Action<float,float>
    public static Delegate System_Action_float_float(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Action<float, float>; a null func ignores both values.
        if (func == null)
        {
            System.Action<float,float> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_float_float_Event fData = new DelegateFactory.System_Action_float_float_Event(func);
			System.Action<float,float> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_float_float_Event fData = new DelegateFactory.System_Action_float_float_Event(func,self);
			System.Action<float,float> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for Action&lt;Color&gt;: the Color struct goes through the Color overload of Push.
	/// </summary>
	private class System_Action_UnityEngine_Color_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Color_Event(LuaFunction func) : base(func) { }

		public System_Action_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The color copy is the single argument of the plain call.
		/// </summary>
		public void Call(UnityEngine.Color arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Color arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // System.Action<UnityEngine.Color>
    public static Delegate System_Action_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Action<Color>; the null-func lambda ignores the color.
        if (func == null)
        {
            System.Action<UnityEngine.Color> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_UnityEngine_Color_Event fData = new DelegateFactory.System_Action_UnityEngine_Color_Event(func);
			System.Action<UnityEngine.Color> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_UnityEngine_Color_Event fData = new DelegateFactory.System_Action_UnityEngine_Color_Event(func,self);
			System.Action<UnityEngine.Color> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for Action&lt;Vector3&gt;: same body as the UnityAction&lt;Vector3&gt; adapter,
	/// bound into a System.Action&lt;Vector3&gt;.
	/// </summary>
	private class System_Action_UnityEngine_Vector3_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }

		public System_Action_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(v) calls func(v).
		/// </summary>
		public void Call(UnityEngine.Vector3 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // System.Action<UnityEngine.Vector3>
    public static Delegate System_Action_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Action<Vector3>; a null func ignores the vector.
        if (func == null)
        {
            System.Action<UnityEngine.Vector3> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func);
			System.Action<UnityEngine.Vector3> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func,self);
			System.Action<UnityEngine.Vector3> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for Action&lt;float, object&gt;: the float goes through the float overload of Push,
	/// the second value through the object overload.
	/// </summary>
	private class System_Action_float_object_Event : LuaDelegate
	{
		public System_Action_float_object_Event(LuaFunction func) : base(func) { }

		public System_Action_float_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(0.5f, o) calls func(0.5, o).
		/// </summary>
		public void Call(System.Single arg1, System.Object arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1, System.Object arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    // System.Action<float,object>
    public static Delegate System_Action_float_object(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Action<float, object>; the null-func lambda ignores both arguments.
        if (func == null)
        {
            System.Action<float,object> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_float_object_Event fData = new DelegateFactory.System_Action_float_object_Event(func);
			System.Action<float,object> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_float_object_Event fData = new DelegateFactory.System_Action_float_object_Event(func,self);
			System.Action<float,object> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for Action&lt;LTEvent&gt;: the event object goes to Lua through PushObject.
	/// </summary>
	private class System_Action_LTEvent_Event : LuaDelegate
	{
		public System_Action_LTEvent_Event(LuaFunction func) : base(func) { }

		public System_Action_LTEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(LTEvent arg1)
		{
			func.BeginPCall();
			// The event is the single argument; no result is read.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(LTEvent arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // System.Action<LTEvent>
    public static Delegate System_Action_LTEvent(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Action<LTEvent>; a null func ignores the event.
        if (func == null)
        {
            System.Action<LTEvent> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_LTEvent_Event fData = new DelegateFactory.System_Action_LTEvent_Event(func);
			System.Action<LTEvent> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_LTEvent_Event fData = new DelegateFactory.System_Action_LTEvent_Event(func,self);
			System.Action<LTEvent> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for Action&lt;Vector3, object&gt;: forwards the vector then the object in order.
	/// </summary>
	private class System_Action_UnityEngine_Vector3_object_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Vector3_object_Event(LuaFunction func) : base(func) { }

		public System_Action_UnityEngine_Vector3_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(v, o) calls func(v, o), or func(self, v, o) with a self table.
		/// </summary>
		public void Call(UnityEngine.Vector3 arg1, System.Object arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 arg1, System.Object arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

    // System.Action<UnityEngine.Vector3,object>
    public static Delegate System_Action_UnityEngine_Vector3_object(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Action<Vector3, object>; the null-func lambda does nothing.
        if (func == null)
        {
            System.Action<UnityEngine.Vector3,object> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_object_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_object_Event(func);
			System.Action<UnityEngine.Vector3,object> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_object_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_object_Event(func,self);
			System.Action<UnityEngine.Vector3,object> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOGetter&lt;double&gt;: calls Lua with no arguments and returns the number
	/// unchanged.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Double Call()
		{
			func.BeginPCall();
			func.PCall();
			// The number comes back as a double, so no cast is applied and no precision is lost on
			// the way out.
			System.Double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    // DG.Tweening.Core.DOGetter<double>
    public static Delegate DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOGetter<double>; the flag picks Call or CallWithSelf.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<double> ret = () =>
            {
				// A null func gives a getter that reports 0.0.
				return default(double);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<double> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func,self);
			DG.Tweening.Core.DOGetter<double> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOSetter&lt;double&gt;: forwards each value to Lua and reads nothing back.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(1.25) calls func(1.25).
		/// </summary>
		public void Call(System.Double arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Double arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // DG.Tweening.Core.DOSetter<double>
    public static Delegate DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOSetter<double>; the null-func setter discards every value.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<double> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<double> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func,self);
			DG.Tweening.Core.DOSetter<double> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOGetter&lt;int&gt;: calls Lua with no arguments and converts the number to int.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The cast truncates toward zero: a Lua result of 7.8 returns 7 and -7.8 returns -7.
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    // DG.Tweening.Core.DOGetter<int>
    public static Delegate DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOGetter<int>; a null func gives a getter that reports 0.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<int> ret = () =>
            {
				return default(int);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<int> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func,self);
			DG.Tweening.Core.DOGetter<int> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOSetter&lt;int&gt;: forwards each int to Lua.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(4) calls func(4).
		/// </summary>
		public void Call(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // DG.Tweening.Core.DOSetter<int>
    public static Delegate DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOSetter<int>; the null-func setter ignores its value.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<int> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<int> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func,self);
			DG.Tweening.Core.DOSetter<int> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOGetter&lt;uint&gt;: converts the Lua number to uint.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.UInt32 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The cast drops any fraction, so 3.9 returns 3; Lua results meant for this getter
			// should be non-negative.
			System.UInt32 ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.UInt32 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.UInt32 ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

    // DG.Tweening.Core.DOGetter<uint>
    public static Delegate DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOGetter<uint>; a null func reports 0.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<uint> ret = () =>
            {
				return default(uint);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<uint> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func,self);
			DG.Tweening.Core.DOGetter<uint> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOSetter&lt;uint&gt;: forwards each uint through the uint overload of Push.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(9u) calls func(9).
		/// </summary>
		public void Call(System.UInt32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.UInt32 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // DG.Tweening.Core.DOSetter<uint>
    public static Delegate DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOSetter<uint>; the null-func setter discards every value.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<uint> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<uint> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func,self);
			DG.Tweening.Core.DOSetter<uint> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOGetter&lt;long&gt;: reads the result with CheckLong rather than CheckNumber.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int64 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckLong avoids a trip through double, which cannot hold every 64-bit integer; as a
			// double, 9007199254740993 would become 9007199254740992.
			System.Int64 ret = func.CheckLong();
			func.EndPCall();
			return ret;
		}

		public System.Int64 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Int64 ret = func.CheckLong();
			func.EndPCall();
			return ret;
		}

	}

    // DG.Tweening.Core.DOGetter<long>
    public static Delegate DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOGetter<long>; a null func reports 0.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<long> ret = () =>
            {
				return default(long);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<long> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func,self);
			DG.Tweening.Core.DOGetter<long> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOSetter&lt;long&gt;: forwards each long through the long overload of Push.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(5L) calls func with the long value 5.
		/// </summary>
		public void Call(System.Int64 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int64 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // DG.Tweening.Core.DOSetter<long>
    public static Delegate DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOSetter<long>; the null-func setter ignores its value.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<long> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<long> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func,self);
			DG.Tweening.Core.DOSetter<long> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOGetter&lt;ulong&gt;: reads the result with CheckULong, keeping the full
	/// unsigned 64-bit range.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.UInt64 Call()
		{
			func.BeginPCall();
			func.PCall();
			// As with the long getter, the value is read without narrowing through a double.
			System.UInt64 ret = func.CheckULong();
			func.EndPCall();
			return ret;
		}

		public System.UInt64 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.UInt64 ret = func.CheckULong();
			func.EndPCall();
			return ret;
		}

	}

    // DG.Tweening.Core.DOGetter<ulong>
    public static Delegate DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOGetter<ulong>; a null func reports 0.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<ulong> ret = () =>
            {
				return default(ulong);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<ulong> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func,self);
			DG.Tweening.Core.DOGetter<ulong> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOSetter&lt;ulong&gt;: forwards each ulong through the ulong overload of Push.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(8ul) calls func with the unsigned value 8.
		/// </summary>
		public void Call(System.UInt64 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.UInt64 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // DG.Tweening.Core.DOSetter<ulong>
    public static Delegate DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOSetter<ulong>; the null-func setter does nothing.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<ulong> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func);
			DG.Tweening.Core.DOSetter<ulong> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func,self);
			DG.Tweening.Core.DOSetter<ulong> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOGetter&lt;string&gt;: calls Lua with no arguments and reads a string back.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.String Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckString turns the first Lua result into the returned string, read before
			// EndPCall.
			System.String ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public System.String CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.String ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

	}

    // DG.Tweening.Core.DOGetter<string>
    public static Delegate DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOGetter<string>; the flag picks Call or CallWithSelf.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<string> ret = () =>
            {
				// default(string) is null, so a null func gives a getter that returns null rather
				// than an empty string.
				return default(string);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func);
			DG.Tweening.Core.DOGetter<string> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func,self);
			DG.Tweening.Core.DOGetter<string> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOSetter&lt;string&gt;: forwards each string to Lua.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke("abc") calls func("abc").
		/// </summary>
		public void Call(System.String arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

    // DG.Tweening.Core.DOSetter<string>
    public static Delegate DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for DOSetter<string>; the null-func setter ignores the string.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<string> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func);
			DG.Tweening.Core.DOSetter<string> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func,self);
			DG.Tweening.Core.DOSetter<string> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

	/// <summary>
	/// Adapter for DOGetter&lt;Vector2&gt;: reads the Lua result back with CheckVector2.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The Vector2 is taken from the first Lua result before EndPCall runs.
			UnityEngine.Vector2 ret = func.CheckVector2();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckVector2();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Written on one line with the flag branch first; the outcomes match the multi-line factories:
	/// a null func gives a zero-vector getter, flag true binds CallWithSelf, otherwise Call.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = () =>  {
			// default(Vector2) is (0, 0).
			return default(UnityEngine.Vector2);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOSetter&lt;Vector2&gt;: forwards each vector to Lua.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(v) calls func(v), or func(self, v) with a self table.
		/// </summary>
		public void Call(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for DOSetter&lt;Vector2&gt;; the null branch is checked first, then flag.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = (param0) => {
			// The bare return ends the empty lambda and has no other effect.
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOGetter&lt;Vector3&gt;: reads the Lua result back with CheckVector3.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The vector is read between PCall and EndPCall, while the result is still available.
			UnityEngine.Vector3 ret = func.CheckVector3();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckVector3();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// One-line factory for DOGetter&lt;Vector3&gt;; a null func reports (0, 0, 0).
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = () =>  {
			return default(UnityEngine.Vector3);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOSetter&lt;Vector3&gt;: forwards each vector to Lua.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(v) calls func(v).
		/// </summary>
		public void Call(UnityEngine.Vector3 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for DOSetter&lt;Vector3&gt;; the null-func setter discards each vector.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOGetter&lt;Vector4&gt;: reads the Lua result back with CheckVector4.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The first Lua result is converted to the returned Vector4.
			UnityEngine.Vector4 ret = func.CheckVector4();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckVector4();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// One-line factory for DOGetter&lt;Vector4&gt;; flag true binds CallWithSelf, otherwise Call.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = () =>  {
			// default(Vector4) is (0, 0, 0, 0).
			return default(UnityEngine.Vector4);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOSetter&lt;Vector4&gt;: forwards each Vector4 to Lua.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector4 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for DOSetter&lt;Vector4&gt;; a null func ignores the value.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOGetter&lt;Quaternion&gt;: reads the Lua result back with CheckQuaternion.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			// The first Lua result becomes the returned rotation.
			UnityEngine.Quaternion ret = func.CheckQuaternion();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckQuaternion();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// One-line factory for DOGetter&lt;Quaternion&gt;; the three outcomes match the other getters.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = () =>  {
			// default(Quaternion) has all four components 0, which differs from
			// Quaternion.identity (0, 0, 0, 1).
			return default(UnityEngine.Quaternion);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOSetter&lt;Quaternion&gt;: forwards each rotation to Lua.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Quaternion arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for DOSetter&lt;Quaternion&gt;; the null-func setter discards each
	/// rotation.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOGetter&lt;Color&gt;: reads the Lua result back with CheckColor.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			func.BeginPCall();
			func.PCall();
			// The first Lua result becomes the returned Color.
			UnityEngine.Color ret = func.CheckColor();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Color CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Color ret = func.CheckColor();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// One-line factory for DOGetter&lt;Color&gt;.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Color> d = () =>  {
			// default(Color) is (0, 0, 0, 0), black with zero alpha.
			return default(UnityEngine.Color);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOSetter&lt;Color&gt;: forwards each color through the Color overload of Push.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Color arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for DOSetter&lt;Color&gt;; the null-func setter ignores the color.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Color> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOGetter&lt;Rect&gt;: reads the Lua result as an object of type Rect and unboxes
	/// it.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckObject is asked for typeof(Rect), and the cast unboxes the returned object into
			// the Rect struct.
			UnityEngine.Rect ret = (UnityEngine.Rect)func.CheckObject(typeof(UnityEngine.Rect));
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Rect CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Rect ret = (UnityEngine.Rect)func.CheckObject(typeof(UnityEngine.Rect));
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// One-line factory for DOGetter&lt;Rect&gt;; a null func reports default(Rect), whose position
	/// and size are all 0.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = () =>  {
			return default(UnityEngine.Rect);
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOSetter&lt;Rect&gt;: the Rect goes to Lua through PushObject rather than a
	/// typed Push overload.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect arg1)
		{
			func.BeginPCall();
			// PushObject receives the Rect boxed, since its parameter is an object.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Rect arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for DOSetter&lt;Rect&gt;; the null-func setter discards each rect.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOGetter&lt;RectOffset&gt;: reads the Lua result as a RectOffset object.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckObject is asked for typeof(RectOffset) and the result is cast to the class
			// type.
			UnityEngine.RectOffset ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
			func.EndPCall();
			return ret;
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.RectOffset ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// One-line factory for DOGetter&lt;RectOffset&gt;.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = () =>  {
			// RectOffset is a class, so the null-func getter returns a null reference rather than
			// a zeroed value.
			return null;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self); DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func); DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for DOSetter&lt;RectOffset&gt;: forwards each RectOffset through PushObject.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset arg1)
		{
			func.BeginPCall();
			// The RectOffset reference, possibly null, is the single argument.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectOffset arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for DOSetter&lt;RectOffset&gt;; a null func ignores the value.
	/// </summary>
	public static System.Delegate DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = (param0) => {
			return;
		} ;return d; } else if (flag) { DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self); DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.CallWithSelf; target.method = d.Method; return d; } else { DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func); DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for Camera.CameraCallback: forwards the camera to Lua.
	/// </summary>
	private class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(cam) calls func(cam), or func(self, cam) with a self table.
		/// </summary>
		public void Call(UnityEngine.Camera arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for Camera.CameraCallback; a null func ignores the camera.
	/// </summary>
	public static System.Delegate UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Camera.CameraCallback d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self); UnityEngine.Camera.CameraCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func); UnityEngine.Camera.CameraCallback d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for Application.LowMemoryCallback, which takes no arguments.
	/// </summary>
	private class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// No arguments, so func.Call alone runs the Lua function.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for LowMemoryCallback; the null-func callback does nothing.
	/// </summary>
	public static System.Delegate UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Application.LowMemoryCallback d = () => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self); UnityEngine.Application.LowMemoryCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func); UnityEngine.Application.LowMemoryCallback d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for Application.AdvertisingIdentifierCallback: forwards a string, a bool and a
	/// string in order.
	/// </summary>
	private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(id, enabled, err) calls func(id, enabled, err).
		/// </summary>
		public void Call(System.String arg1, System.Boolean arg2, System.String arg3)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.Boolean arg2, System.String arg3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for AdvertisingIdentifierCallback; a null func ignores all three arguments.
	/// </summary>
	public static System.Delegate UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Application.AdvertisingIdentifierCallback d = (param0, param1, param2) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self); UnityEngine.Application.AdvertisingIdentifierCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func); UnityEngine.Application.AdvertisingIdentifierCallback d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for Application.LogCallback: forwards the two strings and the LogType in order.
	/// </summary>
	private class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(condition, stackTrace, type) calls func(condition, stackTrace, type).
		/// </summary>
		public void Call(System.String arg1, System.String arg2, UnityEngine.LogType arg3)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.String arg2, UnityEngine.LogType arg3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.Push(arg3);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for LogCallback; the null-func callback discards the log entry.
	/// </summary>
	public static System.Delegate UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Application.LogCallback d = (param0, param1, param2) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self); UnityEngine.Application.LogCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func); UnityEngine.Application.LogCallback d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for AudioClip.PCMReaderCallback: forwards the float[] to Lua as one argument.
	/// </summary>
	private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }

		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The array is pushed with a single Push, so Lua receives one value for the whole buffer.
		/// </summary>
		public void Call(System.Single[] arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single[] arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for PCMReaderCallback; the null-func callback leaves the array as it was
	/// passed.
	/// </summary>
	public static System.Delegate UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.AudioClip.PCMReaderCallback d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self); UnityEngine.AudioClip.PCMReaderCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func); UnityEngine.AudioClip.PCMReaderCallback d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for AudioClip.PCMSetPositionCallback: forwards the int position to Lua.
	/// </summary>
	private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }

		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(1024) calls func(1024).
		/// </summary>
		public void Call(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for PCMSetPositionCallback; a null func ignores the position.
	/// </summary>
	public static System.Delegate UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.AudioClip.PCMSetPositionCallback d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self); UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func); UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for UnityAction&lt;Scene, LoadSceneMode&gt;: the Scene struct goes through
	/// PushObject and the mode through Push.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene arg1, UnityEngine.SceneManagement.LoadSceneMode arg2)
		{
			func.BeginPCall();
			// Lua sees (scene, mode), in declaration order.
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene arg1, UnityEngine.SceneManagement.LoadSceneMode arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for UnityAction&lt;Scene, LoadSceneMode&gt;; a null func ignores both
	/// arguments.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = (param0, param1) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for UnityAction&lt;Scene&gt;: forwards the Scene struct through PushObject.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene arg1)
		{
			func.BeginPCall();
			// PushObject receives the Scene boxed, since its parameter is an object.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// One-line factory for UnityAction&lt;Scene&gt;; the null-func callback does nothing.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = (param0) => {
			return;
		} ;return d; } else if (flag) { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.CallWithSelf; target.method = d.Method; return d; } else { UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func); UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.Call; target.method = d.Method; return d; }
	}

	/// <summary>
	/// Adapter for UnityAction&lt;Scene, Scene&gt;: both scenes go through PushObject in order.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(a, b) calls func(a, b), or func(self, a, b) with a self table.
		/// </summary>
		public void Call(UnityEngine.SceneManagement.Scene arg1, UnityEngine.SceneManagement.Scene arg2)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PushObject(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene arg1, UnityEngine.SceneManagement.Scene arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PushObject(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Factory for UnityAction&lt;Scene, Scene&gt;; same three outcomes as the other factories.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = (param0, param1) =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			// var infers the wrapper type from the constructor call; the method-group conversion
			// on the next line builds the delegate.
			var target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Adapter for RectTransform.ReapplyDrivenProperties: forwards the RectTransform to Lua.
	/// </summary>
	private class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }

		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invoke(rt) calls func(rt).
		/// </summary>
		public void Call(UnityEngine.RectTransform arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectTransform arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Factory for ReapplyDrivenProperties; a null func ignores the transform.
	/// </summary>
	public static System.Delegate UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.RectTransform.ReapplyDrivenProperties fn = (param0) =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			var target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Adapter for UnityAction&lt;BaseEventData&gt;: forwards the event data through PushObject.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.BaseEventData arg1)
		{
			func.BeginPCall();
			// The event data is the single argument of the plain call.
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.BaseEventData arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Factory for UnityAction&lt;BaseEventData&gt;; the null-func callback ignores the event data.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> fn = (param0) =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			var target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Adapter for Canvas.WillRenderCanvases, which takes no arguments.
	/// </summary>
	private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// Runs the Lua function with no arguments through func.Call; no result is read.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Factory for WillRenderCanvases; a null func gives an empty callback, flag false binds Call
	/// and flag true binds CallWithSelf.
	/// </summary>
	public static System.Delegate UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Canvas.WillRenderCanvases fn = () =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			var target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
}
