/*
 * Loads a CG prefab from an asset bundle in streaming assets, shows it on top of the scene, and
 * starts Lua once the UI is ready and either the skip button is clicked or a timer fires. Start
 * loads the bundle and calls Init, which schedules the timer and builds the CG. ReadyStart sets
 * the ready flag. StartLua only clears the CG until that flag is set, and after that it
 * initialises Lua at most once.
 */
using System.IO; 
using UnityEngine;
using QuadeNo;
using QuadeNo.Managers;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 资源加载界面
/// </summary>
public class UpdateViewEx : MonoBehaviour 
{
    static string UpdateViewExClick = "UpdateViewExClick";
    public static bool IsShowCG()
    {
        // GetInt returns 0 for a missing key, so the CG shows until the skip button has been
        // clicked once.
        return PlayerPrefs.GetInt(UpdateViewExClick) != 1;
    }

    private AssetBundle m_CGAssetBundle; 
    private Button brakeBtn;
    private GameObject m_CGGameObject;

    public float time = 11;
    private bool readySatrt;
    private bool luaStarted;

    void Start()
    {
        var assetbundleCGName = Path.Combine(Application.streamingAssetsPath, AppConst.ui_update_cg);
        m_CGAssetBundle = AssetBundle.LoadFromFile(assetbundleCGName);

        if (m_CGAssetBundle!=null)
        {
            Debug.Log("load :" + assetbundleCGName);
            Init(); 
        }
        else
        {
            Debug.Log("load failed :" + assetbundleCGName);
        }
        HideSplashScreen();
		Debug.Log("UpdateViewEx:Start " + Time.realtimeSinceStartup);
    }

    private void Init()
    { 
        // Fallback so Lua starts without a click: after `time` seconds (11 by default) DelayTime
        // calls StartLua, which cancels this invoke on success.
        Invoke("DelayTime", time);

        var assetNames = m_CGAssetBundle.GetAllAssetNames();
        // Only the first asset in the bundle is used; an empty bundle would throw here.
        var objName = assetNames[0];

        var prefab = m_CGAssetBundle.LoadAsset<GameObject>(objName);
        if (prefab != null)
        {
            m_CGGameObject = GameObject.Instantiate(prefab,this.transform);
            var cam = m_CGGameObject.GetComponentInChildren<Camera>();
            if (cam) {
                // A higher depth renders later, so the CG camera draws over cameras with lower
                // depth.
                cam.depth = 99;
            }
            
            brakeBtn = m_CGGameObject.transform.Find("CGCanvas/Button_brake").GetComponent<Button>();
            if (brakeBtn)
            {
                brakeBtn.gameObject.SetActive(false);
                brakeBtn.onClick.AddListener(() =>
                {
                    PlayerPrefs.SetInt(UpdateViewExClick, 1);
                    StartLua(); 
                });
            }

            //旋转
            RectTransform _tran_rotate = m_CGGameObject.transform.Find("CGCanvas/Progress") as RectTransform; 
            // Rotates by -5 degrees every 0.01 s, adding up forever, which makes a spinning
            // indicator.
            _tran_rotate.DOLocalRotate(new Vector3(0, 0, -5), 0.01f).SetLoops(-1, LoopType.Incremental);


        }
        else
        {
			Debug.Log ("null " + objName);
        }
    }

    private void DelayTime()
    {
        StartLua();
    }

    public void ReadyStart()
    {
        //这时ui管理器已经初始化好了 可以显示了
        readySatrt = true;
        // The skip button is shown and the spinner hidden only when VerifyApp is false.
        if (!AppConst.VerifyApp)
        {
            if (brakeBtn)
            {
                brakeBtn.gameObject.SetActive(true);
            }
            if (m_CGGameObject)
            {
                m_CGGameObject.transform.Find("CGCanvas/Progress").gameObject.SetActive(false);
            }
        }
        // If there is no CG (load failed, or the timer already removed it), Lua starts at once.
        if (m_CGGameObject == null)
        {
            StartLua();
        }
    }

    public void StartLua()
    {
        // If the timer fires before ReadyStart, the CG is destroyed and nothing starts; ReadyStart
        // then finds no CG and starts Lua itself.
        if (!readySatrt)
        {
            if (m_CGGameObject != null) {
                GameObject.Destroy(m_CGGameObject);
                m_CGGameObject = null;
            }
            return;
        }
        // Keeps InitStart to a single run when both the click and the timer reach here.
        if (luaStarted)
        {
            return;
        }
        luaStarted = true;
        CancelInvoke("DelayTime");
        Debug.Log("=================开始启动lua======================= " + Time.realtimeSinceStartup);
        Manager<LuaManager>.Instance.InitStart();
		Debug.Log("=================开始启动luaend======================= " + Time.realtimeSinceStartup);
    }
    public static void HideSplashScreen()
    {
        var go = GameObject.Find("LoadIcon");
        if(go!=null)
        {
            GameObject.Destroy(go);
        }
    }

    public void OnDestroy()
    { 
        if (m_CGAssetBundle != null)
        {
            // Passing true also destroys the objects loaded from the bundle, including the
            // instantiated CG's assets.
            m_CGAssetBundle.Unload(true);
        }
    }
}
