/*
 * Drives the game's music system and checks the result: each test saves music and effects
 * settings, plays sounds through MusicManager, UI components, Lua or the fight sound code, then
 * advances engine time and asserts which AudioSource plays which clip at what volume. Players are
 * children under Music/ of the manager's transform, and single sounds are child sources named by
 * their clip path. Dispose stops all music and clears the resource path, so nothing carries over
 * into the next test.
 */
using System.Collections.Generic;
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>Music and sounds through MusicManager and its players, with the placeholder clips of the bundles under StreamingAssets.</summary>
public class MusicTests : SceneTest
{
    public MusicTests()
    {
        // Points resource loading at the per-platform bundle folder under StreamingAssets, where
        // the test clips live.
        AppConst.ResourcePath = Application.streamingAssetsPath + "/" + LuaConst.osDir;
    }

    static MusicManager StartMusic(int music = 50, int effects = 80)
    {
        // Both switches are turned on and the levels are saved as 0–100 values. The tests then
        // expect the plain effects volume to be the level divided by 100, so effects 80 gives 0.8.
        // The pause test shows the settings are read again on resume.
        PlayerPrefs.SetInt("SettingUI_music", 1);
        PlayerPrefs.SetInt("SettingUI_musicNum", music);
        PlayerPrefs.SetInt("SettingUI_musicEff", 1);
        PlayerPrefs.SetInt("SettingUI_musicEffNum", effects);
        return MusicManager.Instance;
    }

    static Transform Player(string name) { return MusicManager.Instance.transform.Find("Music/" + name); }

    /// <summary>
    /// Returns the first source under the player, the player itself included, whose object is named
    /// after the clip path, or null. Tests can therefore poll with RunUntil until the sound has
    /// been created.
    /// </summary>
    static AudioSource Source(string player, string name)
    {
        foreach (AudioSource s in Player(player).GetComponentsInChildren<AudioSource>())
            if (s.name == name) return s;
        return null;
    }

    public override void Dispose()
    {
        // Music is cleaned through the manager before base.Dispose clears the scene and runs a
        // frame.
        MusicManager.Instance.CleanAllMusic();
        AppConst.ResourcePath = string.Empty;
        base.Dispose();
    }

    [Fact]
    public void BackgroundPlaylistPlaysOneClipThenTheNextWhenItEnds()
    {
        MusicManager music = StartMusic();
        Object started = null;
        music.PlayBgMusicAysnc("bg/bg_main.ogg,bg/bg_city.ogg", 0.35f, o => started = o);
        Assert.True(Engine.RunUntil(() => started != null));
        AudioSource bg = Assert.IsType<AudioSource>(started);
        Assert.Equal("bg_main", bg.clip.name);
        Assert.True(bg.isPlaying);
        Assert.Equal(0.35f, bg.volume);
        // Expected timeline: bg_main has ended by 3.1 s and is still silent at 7.6 s. Then bg_city
        // starts within the longer wait, ends about 2.1 s later, and the list wraps back to
        // bg_main, so the playlist loops with pauses between clips.
        Engine.RunFor(3.1f, 0.1f);
        Assert.False(bg.isPlaying);
        Engine.RunFor(4.5f, 0.1f);
        Assert.False(bg.isPlaying);
        Assert.True(Engine.RunUntil(() => bg.isPlaying, 20, 0.1f));
        Assert.Equal("bg_city", bg.clip.name);
        Engine.RunFor(2.1f, 0.1f);
        Assert.False(bg.isPlaying);
        Assert.True(Engine.RunUntil(() => bg.isPlaying, 60, 0.1f));
        Assert.Equal("bg_main", bg.clip.name);
    }

    [Fact]
    public void APlaylistStartedWithoutACallbackWaitsForItsFirstClip()
    {
        MusicManager music = StartMusic();
        music.PlayBgMusic("bg/bg_main.ogg,bg/bg_city.ogg", 0.35f);
        AudioSource bg = Player("BgMusic").GetComponent<AudioSource>();
        Assert.True(Engine.RunUntil(() => bg.isPlaying));
        Assert.Equal("bg_main", bg.clip.name);
        // After 5.5 s the first clip has stopped but the player still holds bg_main, so the list
        // has not moved on in that time.
        Engine.RunFor(5.5f, 0.1f);
        Assert.False(bg.isPlaying);
        Assert.Equal("bg_main", bg.clip.name);
    }

    [Fact]
    public void MusicAndBackgroundVolumeTweensFadeOverTime()
    {
        MusicManager music = StartMusic();
        AudioSource bg = null, map = null;
        music.PlayBgMusicAysnc("bg/bg_main.ogg", 0.35f, o => bg = (AudioSource)o);
        music.PlayUnloadMusic("map/map_water.ogg", true, 0.35f, s => map = s);
        Assert.True(Engine.RunUntil(() => bg != null && map != null));
        // Fades from 0.35 to 0.05 over 2 s. At the 1 s midpoint the volume must lie strictly
        // between the two ends, and by 2.1 s it must have settled at 0.05 to three decimals.
        music.PlayMusicTween(0.05f, 2f);
        Engine.RunFor(1f, 0.1f);
        Assert.InRange(bg.volume, 0.06f, 0.34f);
        Engine.RunFor(1.1f, 0.1f);
        Assert.Equal(0.05f, bg.volume, 3);
        // This tween must reach the map loop as well as the background player: both are at 0 after
        // 1.1 s.
        music.PlayBgVolumeTween(0f, 1f);
        Engine.RunFor(0.5f, 0.1f);
        Assert.InRange(map.volume, 0.01f, 0.34f);
        Engine.RunFor(0.6f, 0.1f);
        Assert.Equal(0f, map.volume, 3);
        Assert.Equal(0f, bg.volume, 3);
    }

    [Fact]
    public void ButtonClickPlaysItsUISoundAtTheSavedEffectsVolume()
    {
        StartMusic(effects: 80);
        GameObject go = new GameObject("close");
        go.AddComponent<Button>();
        ButtonScaleTween tween = go.AddComponent<ButtonScaleTween>();
        // Pressing a button that carries this component with type Close is expected to start a
        // TipMusic child named ui/ui_close.mp3.
        tween.tp = Assets.QuadeNo.Scripts.Libs.MusicType.Close;
        ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current), ExecuteEvents.pointerDownHandler);
        AudioSource click = null;
        Assert.True(Engine.RunUntil(() => (click = Source("TipMusic", "ui/ui_close.mp3")) != null));
        Assert.True(click.isPlaying);
        // UI clicks are scaled by entry 3 of voiceRate, so with effects 80 the expected volume is
        // 0.8 × voiceRate[3].
        Assert.Equal(0.8f * MusicManager.voiceRate[3], click.volume, 3);
        Engine.RunFor(0.4f, 0.1f);
        Assert.False(click.isPlaying);
    }

    [Fact]
    public void TabToggleSoundsOnlyWhenItSwitchesOn()
    {
        StartMusic();
        GameObject go = new GameObject("tab");
        go.AddComponent<Toggle>();
        go.AddComponent<ToggleClip>();
        // One frame lets the new Toggle and ToggleClip start before they receive clicks.
        Engine.Frame();
        PointerEventData click = new PointerEventData(EventSystem.current);
        ExecuteEvents.Execute(go, click, ExecuteEvents.pointerClickHandler);
        AudioSource tab = null;
        Assert.True(Engine.RunUntil(() => (tab = Source("TipMusic", "ui/ui_fenye.ogg")) != null && tab.isPlaying));
        Engine.RunFor(0.4f, 0.1f);
        // The second click switches the tab back off. Because the source must be silent 0.6 s
        // after the first sound, no new sound may have started.
        ExecuteEvents.Execute(go, click, ExecuteEvents.pointerClickHandler);
        Engine.RunFor(0.2f, 0.1f);
        Assert.False(tab.isPlaying);
    }

    [Fact]
    public void TipAndGuideSoundsFromLuaPlayAndHandTheirSourceToTheCallback()
    {
        StartMusic(effects: 100);
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        // Lua keeps what each callback receives in the global heard table. got returns a ready
        // flag plus those values, which reach C# as an object array.
        lua.DoString(@"heard = {}
            function play()
                local music = QuadeNo.Managers.MusicManager.Instance
                music:PlaySpeTipMusic('skill/skill_hit.ogg', false, 2, 1, function(s) heard.tip = s end)
                music:PlayGuideMusic('guide/guide_01.ogg', function(s) heard.guide = s end)
            end
            function got() return heard.tip ~= nil and heard.guide ~= nil, heard.tip, heard.guide end");
        lua.CallFunction("play");
        Assert.True(Engine.RunUntil(() => (bool)lua.CallFunction("got")[0]));
        object[] got = lua.CallFunction("got");
        AudioSource tip = Assert.IsType<AudioSource>(got[1]), guide = Assert.IsType<AudioSource>(got[2]);
        Assert.True(tip.isPlaying && guide.isPlaying);
        Assert.Equal("skill_hit", tip.clip.name);
        // With effects at 100, the skill tip is expected at 0.4 volume and fully 3D (spatialBlend
        // 1), while the guide line plays at full volume.
        Assert.Equal(0.4f, tip.volume, 3);
        Assert.Equal(1f, tip.spatialBlend);
        Assert.Equal("guide_01", guide.clip.name);
        Assert.Equal(1f, guide.volume);
    }

    [Fact]
    public void PlayerVoiceAndStepNarrationFromLuaCallBackOnlyWhenTheirClipLoaded()
    {
        StartMusic(effects: 80);
        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        lua.DoString(@"heard = {}
            function play()
                local music = QuadeNo.Managers.MusicManager.Instance
                music:PlayPlayerMusicAsync('voice/player_01.ogg', function(s) heard.voice = s end)
                music:PlayPlayerTipMusic('guide/step_01.ogg', function(s) heard.step = s end)
                music:PlayPlayerMusicAsync('voice/none.ogg', function(s) heard.none = true end)
            end
            function got() return heard.voice ~= nil and heard.step ~= nil, heard.voice, heard.step, heard.none end");
        lua.CallFunction("play");
        Assert.True(Engine.RunUntil(() => (bool)lua.CallFunction("got")[0]));
        // This gives the missing voice clip time to call back if it were going to; the last
        // assertion expects heard.none to stay unset.
        Engine.RunFor(0.2f);
        object[] got = lua.CallFunction("got");
        AudioSource voice = Assert.IsType<AudioSource>(got[1]), step = Assert.IsType<AudioSource>(got[2]);
        Assert.True(voice.isPlaying && step.isPlaying);
        Assert.Equal(0.8f, voice.volume, 3);
        // Step narration is scaled by voiceRate[4], while the player voice plays at the plain
        // effects level of 0.8.
        Assert.Equal(0.8f * MusicManager.voiceRate[4], step.volume, 3);
        // A nil last return value may reach C# either as a shorter array or as a null entry, so
        // both are accepted.
        Assert.True(got.Length < 4 || got[3] == null);
    }

    [Fact]
    public void PauseMutesEffectsAndMusicAndResumeRestoresThemFromSettings()
    {
        MusicManager music = StartMusic(music: 50, effects: 80);
        AudioSource bg = null, tip = null;
        music.PlayBgMusicAysnc("bg/bg_main.ogg", 0.35f, o => bg = (AudioSource)o);
        music.PlaySpeTipMusic("skill/skill_hit.ogg", true, 1, 0, s => tip = s);
        Assert.True(Engine.RunUntil(() => bg != null && tip != null));
        Engine.Broadcast("OnApplicationPause", true);
        Assert.Equal(0f, bg.volume);
        Assert.Equal(0f, tip.volume);
        // Changing the effects level while paused shows that resume rereads the settings. The tip
        // comes back at 0.6 rather than 0.8, and the background returns to the 0.35 it was started
        // with.
        PlayerPrefs.SetInt("SettingUI_musicEffNum", 60);
        Engine.Broadcast("OnApplicationPause", false);
        Assert.Equal(0.35f, bg.volume, 3);
        Assert.Equal(0.6f, tip.volume, 3);
    }

    [Fact]
    public void MapSoundPlaysUntilRemovedAndThenReleasesItsClip()
    {
        MusicManager music = StartMusic();
        AudioSource map = null;
        music.PlayUnloadMusic("map/map_water.ogg", true, 0.3f, s => map = s);
        Assert.True(Engine.RunUntil(() => map != null));
        Engine.RunFor(3f, 0.1f);
        Assert.True(map.isPlaying);
        Assert.Same(map, music.GetUnloadMusic("map/map_water.ogg"));
        AudioClip clip = map.clip;
        // Removal must destroy the source and unload its clip; one frame lets the destruction take
        // place.
        music.RemoveUnloadMusic("map/map_water.ogg");
        Engine.Frame();
        // Unity's overloaded == reports a destroyed object as null even though the C# reference
        // remains, which Assert.Null would not detect.
        Assert.True(map == null);
        Assert.Equal(AudioDataLoadState.Unloaded, clip.loadState);
        Assert.Null(music.GetUnloadMusic("map/map_water.ogg"));
    }

    [Fact]
    public void EntitySoundsPlayOnItsSoundAgentWithTheConfiguredDistanceSettings()
    {
        GameObject monster = new GameObject("monster");
        // Sound id 1 is looked up in the sounds config. The target is expected to gain a
        // SoundAgent and an AudioSource carrying that entry's distances and linear rolloff.
        QuadeNo.Fight.Sound.FtSoundManager.PlayEffectAudio2(1, monster.transform, 0.5f);
        SoundAgent agent = null;
        Assert.True(Engine.RunUntil(() => (agent = monster.GetComponent<SoundAgent>()) != null));
        AudioSource effect = monster.GetComponent<AudioSource>();
        Assert.True(effect.isPlaying);
        Assert.Equal("hit_01", effect.clip.name);
        Assert.Equal(5f, effect.minDistance);
        Assert.Equal(10f, effect.maxDistance);
        Assert.Equal(AudioRolloffMode.Linear, effect.rolloffMode);
        Assert.Equal(0.4f, effect.volume, 3);

        LuaManager lua = Manager<LuaManager>.Instance;
        lua.InitStart();
        // PlayTalk is called from Lua with the agent, the clip and the config entry. On an active
        // object it adds a second source at 0.8 volume beside the still-playing effect.
        lua.DoString("function talk(agent, clip, info) agent:PlayTalk(clip, info, 0.8) end");
        lua.CallFunction("talk", agent, effect.clip, SoundsXMLConfig.Instance.GetItem(1));
        AudioSource[] sources = monster.GetComponents<AudioSource>();
        Assert.Equal(2, sources.Length);
        Assert.True(sources[0].isPlaying && sources[1].isPlaying);
        Assert.Equal(0.8f, sources[1].volume);
        GameObject hidden = new GameObject("hidden");
        hidden.SetActive(false);
        // On an inactive object the same call must add no AudioSource.
        lua.CallFunction("talk", hidden.AddComponent<SoundAgent>(), effect.clip, SoundsXMLConfig.Instance.GetItem(1));
        Assert.Null(hidden.GetComponent<AudioSource>());
    }

    [Fact]
    public void MissingClipLogsAndPlaysNothing()
    {
        MusicManager music = StartMusic();
        List<string> logs = new List<string>();
        Application.LogCallback log = (text, stack, type) => logs.Add(text);
        // Log output is captured to check for the missing-file message. The handler is removed in
        // finally, so the list stops growing even if a call throws.
        Application.logMessageReceived += log;
        AudioSource guide = null;
        try
        {
            music.PlayUIMusic("ui_none.ogg");
            music.PlayGuideMusic("guide/none.ogg", s => guide = s);
            Engine.RunFor(0.5f);
        }
        finally { Application.logMessageReceived -= log; }
        // Assert.Contains on a list needs an exact message match, and the logged path carries a
        // ui/ prefix added to the name passed in.
        Assert.Contains("音乐文件ui/ui_none.ogg不存在", logs);
        Assert.Empty(Player("TipMusic").GetComponentsInChildren<AudioSource>());
        // A missing guide clip still calls back, but with a source that is not playing.
        Assert.NotNull(guide);
        Assert.False(guide.isPlaying);
    }
}
