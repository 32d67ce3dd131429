/*
 * A single shared set of debug options for the game, exposed as properties and parameterless
 * methods. Host names for editor debugging and Lua injection persist in PlayerPrefs, and the
 * matching setup methods act only while LuaManager.Instance.Starting is true. HttpGet does the
 * blocking request on a worker through ThreadManager, then queues the callback back onto the main
 * thread, so the injected Lua runs there. Other members change time scale, hide the UI by changing
 * its layer, clear caches and prefs, and toggle profiling; the nested attributes only carry
 * metadata values.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using SRF;
using UnityEngine.SceneManagement;
using Component = UnityEngine.Component;
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine.Profiling;

public class SROptions
{
    /// <summary>
    /// Created once when the type initialises; Current hands back this same instance on every call.
    /// </summary>
    private static readonly SROptions _current = new SROptions();

    public SROptions()
    {

    }

    public static SROptions Current
    {
        get { return _current; }
    }

    public event SROptionsPropertyChanged PropertyChanged;

    /// <summary>
    /// Does nothing when no handler is subscribed; otherwise passes this instance and the name to
    /// each handler.
    /// </summary>
    public void OnPropertyChanged(string propertyName)
    {
        if (PropertyChanged != null)
        PropertyChanged(this, propertyName);
    }

    [Category("Debug")]
    public string VSCodeDebug
    {
        // On the first read, or when the key is empty, "localhost" is written back so later reads
        // and SetupVSCodeDebug find a stored value.
        get
        {
            string ip = UnityEngine.PlayerPrefs.GetString("VSCodeDebugIP");
            if (string.IsNullOrEmpty(ip))
            {
                UnityEngine.PlayerPrefs.SetString("VSCodeDebugIP", ip = "localhost");
            }
            return ip;
        }
        set
        {
            UnityEngine.PlayerPrefs.SetString("VSCodeDebugIP", value);
        }
    }

    [Category("Debug")]
    public void SetupVSCodeDebug()
    {
        // Reads PlayerPrefs directly rather than the property, so it gets an empty string if the
        // key was never written.
        string ip = UnityEngine.PlayerPrefs.GetString("VSCodeDebugIP");
        if (LuaManager.Instance.Starting)
            LuaManager.Instance.CallFunction("StartDebug", ip);

    }

    [Category("Inject")]
    public string InjectLua
    {
        get
        {
            string ip = UnityEngine.PlayerPrefs.GetString("InjectIP");
            if (string.IsNullOrEmpty(ip))
            {
                UnityEngine.PlayerPrefs.SetString("InjectIP", ip = "localhost");
            }
            return ip;
        }
        set
        {
            UnityEngine.PlayerPrefs.SetString("InjectIP", value);
        }
    }

    [Category("Inject")]
    public void SetupInjectLua()
    {
        string ip = UnityEngine.PlayerPrefs.GetString("InjectIP");

        if (LuaManager.Instance.Starting)
        {
            string url = string.Format("http://{0}/res/Inject/LuaMain.lua", ip);
            HttpGet(url, (v) =>
            {
                LuaManager.Instance.DoString(v);
            });
        }
    }
    
    /// <summary>
    /// Returns at once; onComplete fires later on the main thread with the whole response body as a
    /// UTF-8 string.
    /// </summary>
    public void HttpGet(string Url, UnityEngine.Events.UnityAction<string> onComplete)
    {
        ThreadManager.Instance.RunAsync(() =>
        {
            // The time-based query string makes each request URL differ from the last, so cached
            // copies are not reused.
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url + "?v=" + DateTime.Now.ToString("yyyymmddhhmmss"));
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";

            // GetResponse blocks until the server answers, which is why this whole body runs
            // inside RunAsync.
            System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
            Stream myResponseStream = response.GetResponseStream();
            StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8"));
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();

            // The callback is queued rather than called here so that Unity and Lua calls stay on
            // the main thread.
            ThreadManager.Instance.QueueOnMainThread(()=>
            {
                onComplete(retString);
            });
            
        });
    }


    [Category("DebugLFPSView")]
    public void DebugLFPSView()
    {
        LFPSView.Show();
    }

    /// <summary>
    /// Range metadata limits the value to 1 to 5; in SDK mode the setter is ignored while the
    /// getter still reports the current time scale.
    /// </summary>
    [Category("变速"), NumberRange(1d, 5d)]
    public float SetTimerScale
    {
        get
        {
            return UnityEngine.Time.timeScale;
        }

        set
        {
            if(!AppConst.SDKModel)
            UnityEngine.Time.timeScale = value;
        }
    }

    [Category("UI隐藏")]
    public bool UIVisible
    {
        // Reports visible when no UIRoot object exists, or when UIRoot sits on the "UI" layer.
        get
        {
            UnityEngine.GameObject obj = UnityEngine.GameObject.Find("UIRoot");
            if (obj != null)
                return UnityEngine.LayerMask.LayerToName(obj.layer) == "UI";

            return true;
        }

        set
        {
            UnityEngine.GameObject obj = UnityEngine.GameObject.Find("UIRoot");

            // Moves UIRoot and its whole hierarchy between the "UI" and "UIHide" layers; does
            // nothing if UIRoot is absent.
            if (obj != null)
                obj.SetLayerRecursive(UnityEngine.LayerMask.NameToLayer(value ? "UI" : "UIHide"));

        }
    }


    /// <summary>
    /// Stores bounds only; in this class it is applied just to SetTimerScale.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NumberRangeAttribute : Attribute
    {
        public readonly double Max;
        public readonly double Min;

        public NumberRangeAttribute(double min, double max)
        {
            Min = min;
            Max = max;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncrementAttribute : Attribute
    {
        public readonly double Increment;

        public IncrementAttribute(double increment)
        {
            Increment = increment;
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class SortAttribute : Attribute
    {
        public readonly int SortPriority;

        public SortAttribute(int priority)
        {
            SortPriority = priority;
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public readonly string Name;

        public DisplayNameAttribute(string name)
        {
            Name = name;
        }
    }

    #region 资源
    /// <summary>
    /// Always clears Unity's cache; only in the editor or a Windows player does it also call
    /// Deletefilter.
    /// </summary>
    public void CleanCache()
    {
        UnityEngine.Caching.CleanCache();
        if (UnityEngine.Application.isEditor || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsPlayer)
        {
            UpdateInternalController.Deletefilter();
        }
    }

    /// <summary>
    /// Same as CleanCache, except that the editor or Windows branch calls ClearAllResReStart
    /// instead.
    /// </summary>
    public void CleanAllCache()
    {
        UnityEngine.Caching.CleanCache();
        if (UnityEngine.Application.isEditor || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsPlayer)
        {
            UpdateInternalController.ClearAllResReStart();
        }
    }

    public void CleanPlayerPrefs()
    {
        // This also removes both stored host keys, so the next getter read writes "localhost"
        // again.
        UnityEngine.PlayerPrefs.DeleteAll();
    }

    public bool ProfilerLog
    {
        get
        {
            return UnityEngine.Profiling.Profiler.enabled;
        }
        set
        {
            // The log file is set before enabling, and it is reset even when the value is false.
            UnityEngine.Profiling.Profiler.logFile = "profiler.log";
            UnityEngine.Profiling.Profiler.enabled = value;
        }
    }

    /// <summary>
    /// Works as a toggle: removes the DownLoaderProfiler component if one exists, otherwise adds
    /// one.
    /// </summary>
    public void DownLoaderProfiler()
    {
        var profiler = Manager<AssetsBundleManager>.Instance.GetComponent<DownLoaderProfiler>();
        // Uses Unity's object truth test, which is false for a missing or destroyed component.
        if (profiler)
        {
            UnityEngine.Object.Destroy(profiler);
        }
        else
        {
            Manager<AssetsBundleManager>.Instance.gameObject.AddComponent<DownLoaderProfiler>();
        }
    }

    [Category("Resource")]
    public void AssetBundleManagerGUI()
    {
    }
    #endregion
}
