using LuaInterface;

/// <summary>
/// Registers every wrap in the build with a LuaState, each inside the module of its namespace, as tolua#
/// binders do. A nested type goes into a module named after its outer class, after that class.
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        DelayActiveWrap.Register(L);
        FT_GuidanceWrap.Register(L);
        FingerEventDetectorWrap.Register(L);
        FingerEventDetector_FingerDownEventWrap.Register(L);
        FollowTargetWrap.Register(L);
        FollowTransformWrap.Register(L);
        GestureRecognizerWrap.Register(L);
        LuaDebugToolWrap.Register(L);
        LuaValueInfoWrap.Register(L);
        MMOCameraRotateWrap.Register(L);
        MainTopRightItemTypeWrap.Register(L);
        SoundAgentWrap.Register(L);
        SwipeGestureWrap.Register(L);
        SwipeRecognizerWrap.Register(L);
        TapGestureWrap.Register(L);
        TapRecognizerWrap.Register(L);
        TextPrintWrap.Register(L);
        TriggerWrap.Register(L);
        L.BeginModule("QuadeNo");
        QuadeNo_BaseReadXML_QuadeNo_SkillCfgBeShootWrap.Register(L);
        QuadeNo_BaseReadXML_QuadeNo_SkillCfgBeTimeWrap.Register(L);
        QuadeNo_BaseReadXML_QuadeNo_SkillCfgBlowyWrap.Register(L);
        QuadeNo_BaseReadXML_QuadeNo_SkillCfgCameraWrap.Register(L);
        QuadeNo_BaseReadXML_QuadeNo_SoundsXMLConfigWrap.Register(L);
        QuadeNo_BossInfoWrap.Register(L);
        QuadeNo_EffectXMLConfigWrap.Register(L);
        QuadeNo_ModeMotionXMLConfigWrap.Register(L);
        QuadeNo_SkillCfgBeAreaWrap.Register(L);
        QuadeNo_SkillCfgBeFightWrap.Register(L);
        QuadeNo_SkillCfgBeFlyWrap.Register(L);
        QuadeNo_SkillCfgBeLinkWrap.Register(L);
        QuadeNo_SkillCfgBeNormalWrap.Register(L);
        QuadeNo_SkillCfgBePassiveWrap.Register(L);
        QuadeNo_SkillCfgBeShootWrap.Register(L);
        QuadeNo_SkillCfgBeTimeWrap.Register(L);
        QuadeNo_SkillCfgBlowyWrap.Register(L);
        QuadeNo_SkillCfgCameraWrap.Register(L);
        L.BeginModule("Fight");
        QuadeNo_Fight_FightProgramWrap.Register(L);
        L.EndModule();
        L.BeginModule("QualitySetting");
        QuadeNo_QualitySetting_BaseQualitySettingWrap.Register(L);
        L.BeginModule("BaseQualitySetting");
        QuadeNo_QualitySetting_BaseQualitySetting_TagEnumWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AnimatorCullingModeWrap.Register(L);
        UnityEngine_AnimatorUpdateModeWrap.Register(L);
        UnityEngine_ParticleSystemStopBehaviorWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityStandardAssets");
        L.BeginModule("ImageEffects");
        UnityStandardAssets_ImageEffects_DepthOfFieldWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("FingerGestures");
        FingerGestures_FingerWrap.Register(L);
        FingerGestures_SwipeDirectionWrap.Register(L);
        L.EndModule();
        L.BeginModule("MMOCamera");
        MMOCamera_ControlWrap.Register(L);
        L.EndModule();
        L.BeginModule("VoiceManagerYY");
        VoiceManagerYY_VoiceItemWrap.Register(L);
        L.EndModule();
        L.BeginModule("Trigger");
        Trigger_TriggerModeWrap.Register(L);
        L.EndModule();
        L.BeginModule("Lui");
        Lui_LExpandListViewWrap.Register(L);
        Lui_LListViewWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
