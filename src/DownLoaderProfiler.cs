/*
 * Draws a draggable IMGUI debug window with three toolbar tabs: loads in progress, download errors
 * and Lua event timings. Update keeps the window at full screen width and 70% of screen height.
 * Every 20 frames it also copies the Lua table "g_event_call_time" into luaTableArr for the third
 * tab. OnGUI builds the text styles on its first call and then draws the window. WinFunction
 * rebuilds the window's contents from the managers' queues and dictionaries on every GUI event.
 */
using QuadeNo.Managers;
using LuaInterface;
using UnityEngine;

public class DownLoaderProfiler : MonoBehaviour
{
    /// <summary>
    /// 0 shows the load queues, 1 shows the download errors, and any other value shows the Lua
    /// timings.
    /// </summary>
    private int barSelectIdx;

    private Rect winRect = new Rect();
    private Vector2 scrollPos = new Vector2();
    private string[] barContents = new string[] { "进度列表", "错误列表", "事件消耗" };
    /// <summary>
    /// Stays null until the table is first found, and keeps its last contents if the table later
    /// returns null.
    /// </summary>
    private object[] luaTableArr;

    private GUIStyle labelStyle;
    private GUIStyle labelStyle2;
    private GUIStyle labelStyle3;
    private GUIStyle labelStyle_error;
    private GUIStyle winStyle;

    public void Start()
    {
        // For example, at 1920x1080 the window is 1920x756 at x 0, y 162.
        winRect.Set(0, 0, Screen.width, Screen.height * 0.7f);
        winRect.x = Screen.width * 0.5f - winRect.width * 0.5f;
        winRect.y = Screen.height * 0.5f - winRect.height * 0.5f;
    }

    public void Update()
    {
        // Only the size is reset each frame, so a position set by dragging is kept.
        winRect.width = Screen.width;
        winRect.height = Screen.height * 0.7f;

        // The snapshot is refreshed only every 20th frame, so the third tab can be up to 19 frames
        // behind.
        if (Time.frameCount % 20 == 0)
        {
            var tmp = Manager<LuaManager>.Instance.GetLuaTable("g_event_call_time");
            if (tmp != null)
            {
                luaTableArr = tmp.ToArray();
            }
        }
    }

    public void OnGUI()
    {
        // GUI.skin can only be used from GUI code, so the styles are built here, once; a null
        // labelStyle marks the first call.
        if (null == labelStyle)
        {
            // This changes the shared skin's box background. The styles below copy the box style
            // after this change, so they, and every "box" label, draw on this plain white texture.
            GUI.skin.box.normal.background = Texture2D.whiteTexture;

            labelStyle = new GUIStyle(GUI.skin.box);
            labelStyle.fontSize = 20;
            labelStyle.normal.textColor = new Color(0, 1, 0, 1);

            labelStyle2 = new GUIStyle(GUI.skin.box);
            labelStyle2.fontSize = 20;
            labelStyle2.normal.textColor = Color.yellow;
            labelStyle2.alignment = TextAnchor.MiddleLeft;

            labelStyle3 = new GUIStyle(GUI.skin.box);
            labelStyle3.fontSize = 20;
            labelStyle3.normal.textColor = Color.blue;
            labelStyle3.alignment = TextAnchor.MiddleLeft;

            labelStyle_error = new GUIStyle(GUI.skin.box);
            labelStyle_error.fontSize = 25;
            labelStyle_error.normal.textColor = new Color(1, 0, 0, 1);
            labelStyle_error.alignment = TextAnchor.MiddleLeft;
        }

        if (null == winStyle)
        {
            winStyle = new GUIStyle(GUI.skin.window);
            winStyle.normal.background = Texture2D.blackTexture;
            // Giving onNormal the same background keeps the window black whether or not it has
            // focus.
            winStyle.onNormal.background = winStyle.normal.background;
        }

        // GUI.Window returns the rectangle after any drag, and storing it back is what lets the
        // window move.
        winRect = GUI.Window(1, winRect, WinFunction, string.Empty, winStyle);
    }

    private void WinFunction(int id)
    {
        GUI.backgroundColor = new Color(0, 0, 0, 1);
        GUILayout.BeginHorizontal();

        barSelectIdx = GUILayout.Toolbar(barSelectIdx, barContents, GUILayout.Height(40));
        GUILayout.EndHorizontal();
        int ABquene = Manager<AssetsBundleManager>.Instance.m_LoadFromFileAsyncs.Count;
        if (0 == barSelectIdx)
        {
            GUILayout.Label("AB包加载：", "box");
            GUILayout.BeginVertical();
            foreach (var item in Manager<AssetsBundleManager>.Instance.m_LoadFromFileAsyncs)
            {
                GUILayout.BeginHorizontal();
                // Each entry shows its retry count, its progress and its key. WWW loads are yellow
                // and the rest are green.
                var _style = item.Value.isWWW ? labelStyle2 : labelStyle;
                GUILayout.Label(item.Value.reLoadCount.ToString(), _style);
                GUILayout.Label(item.Value.progress.ToString(), _style);
                GUILayout.Space(20);
                GUILayout.Label(item.Key, _style);
                GUILayout.FlexibleSpace();
                GUILayout.EndHorizontal();
            }

            GUILayout.Label("战斗加载：", "box");
            GUILayout.BeginVertical();
            // Each ResourceManager queue lists its running tasks first, then its waiting ones, one
            // ToString label per task.
            foreach (var item in Manager<ResourceManager>.Instance.m_SyncFrameQueue.RunTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle);
            }
            foreach (var item in Manager<ResourceManager>.Instance.m_SyncFrameQueue.WaitTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle);
            }

            GUILayout.EndVertical();
            GUILayout.Label("---------------------------------", labelStyle);
            foreach (var item in Manager<ResourceManager>.Instance.m_AnimQueue.RunTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle);
            }
            foreach (var item in Manager<ResourceManager>.Instance.m_AnimQueue.WaitTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle);
            }

            GUILayout.EndVertical();

            GUILayout.Label("UI加载：", "box");
            GUILayout.BeginVertical();
            foreach (var item in Manager<ResourceManager>.Instance.m_UIQueue.RunTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle2);
            }
            foreach (var item in Manager<ResourceManager>.Instance.m_UIQueue.WaitTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle2);
            }
            GUILayout.EndVertical();

            GUILayout.BeginHorizontal();

            GUILayout.BeginVertical();
            GUILayout.Label("其它加载：", "box");
            foreach (var item in Manager<ResourceManager>.Instance.m_WaitFrameQueue.RunTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle3);
            }
            foreach (var item in Manager<ResourceManager>.Instance.m_WaitFrameQueue.WaitTasks)
            {
                GUILayout.Label(item.Value.ToString(), labelStyle3);
            }
            GUILayout.EndVertical();

            GUILayout.BeginVertical();
            GUILayout.Label("AssetBundleRequest:", "box");
            foreach (var item in Manager<ResourceManager>.Instance.g_LoadingRequest)
            {
                GUILayout.Label(item.Key, labelStyle_error);
            }
            GUILayout.EndVertical();

            GUILayout.EndHorizontal();
        }
        else if(1 == barSelectIdx)
        {
            scrollPos = GUILayout.BeginScrollView(scrollPos);
            var oldColor = GUI.contentColor;
            // Each download error shows its key and its message side by side, inside a scroll
            // view.
            foreach (var item in Manager<AssetsBundleManager>.Instance.m_DownloadingErrors)
            {
                GUILayout.BeginHorizontal();
                GUILayout.Label(item.Key, labelStyle_error);
                GUILayout.Space(20);
                GUILayout.Label(item.Value, labelStyle_error);
                GUILayout.FlexibleSpace();
                GUILayout.EndHorizontal();
            }
            GUI.contentColor = oldColor;
            GUILayout.EndScrollView();
        }
        else
        {
            if (null == luaTableArr)
            {
                // Returning here skips GUI.DragWindow, so the window cannot be dragged on this tab
                // until the first snapshot exists.
                return;
            }
            scrollPos = GUILayout.BeginScrollView(scrollPos);
            foreach (var item in luaTableArr)
            {
                GUILayout.Label(item.ToString(), labelStyle2);
            }
            GUILayout.EndScrollView();
        }

        // With no rectangle argument, the whole window acts as the drag handle.
        GUI.DragWindow();
    }
}
