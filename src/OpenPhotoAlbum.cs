/*
 * Opens the Android gallery through a native helper singleton and receives a file path in
 * GetImagePath. The image is loaded from that path with WWW, wrapped in a sprite shown on mImage,
 * and handed to the callback set by BindCallBack. Loading runs as two coroutines, LoadImage then
 * UpdataImage, each started by its name as a string, so renaming either method breaks the chain.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Events;

public class OpenPhotoAlbum : MonoBehaviour
{
    #region 相机
    [SerializeField]
    Image mImage;

    public delegate void CallBack(Texture2D tex);  //截取屏幕回调
    CallBack GetPhotoCallBack;//截屏回调定义
    void Start()
    {
        
    }
    /// <summary>
    /// Binding also hides mImage until a new picture has been loaded into it.
    /// </summary>
    public void BindCallBack(CallBack func)
    {
        GetPhotoCallBack = func;
        mImage.gameObject.SetActive(false);
    }
    public void UnBindCallBack()
    {
        GetPhotoCallBack = null;
    }

    /// <summary>
    /// 调用安卓自带相册
    /// </summary>
    public void OpenPhoto()
    {
        // Fetches the current Unity activity and passes it to the helper singleton's OpenGallery;
        // nothing is called if either the helper class or the activity is null.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject CurruentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            using (AndroidJavaClass jo = new AndroidJavaClass("com.hml.sxj.PhotoManager"))
            {
                if (jo != null && CurruentActivity != null)
                {
                    AndroidJavaObject obj = jo.CallStatic<AndroidJavaObject>("GetInstance");
                    obj.Call("OpenGallery", CurruentActivity);
                    Debug.Log("调用了安卓打开相册方法");
                }
            }
        }
    }

    public void GetImagePath(string imagePath)
    {
        if (imagePath == null)
        {
            Debug.Log("地址为空");
            return;
        }
        // This exact string is treated as a refusal marker rather than a path and stops loading.
        if (imagePath == "没权限")
        {
            Debug.Log("没权限");
            return;
        }
        Debug.Log(imagePath);
        //通过路径 加载照片
        StartCoroutine("LoadImage", imagePath);
    }

    Texture2D Base64ToTexter2d(string Base64STR)
    {
        Texture2D t = new Texture2D(200, 200);
        byte[] bytes = Convert.FromBase64String(Base64STR);
        t.LoadImage(bytes);
        return t;
    }

    //加载图片
    IEnumerator LoadImage(string imagePath)
    {
        WWW www = new WWW("file://" + imagePath);
        Debug.Log("www开始加载");
        //等待照片加载完成
        yield return www;
        Debug.Log("www加载完成");
        if (www.error == null)
        {
            www.texture.Compress(false);
            byte[] jpgBytes = www.texture.EncodeToJPG();
            Debug.Log(jpgBytes.Length);

            StartCoroutine("UpdataImage", www.texture);
        }
        else
        {
            Debug.Log(www.error);
        }
    }

    //修改图片
    IEnumerator UpdataImage(Texture2D texture)
    {
        Debug.Log(" 开始转化为精灵");
        // 设置精灵
        Sprite sprite;
        sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        mImage.sprite = sprite;
        mImage.gameObject.SetActive(true);
        Debug.Log(" 转换结束");
        
        // The callback receives the same texture that the displayed sprite wraps.
        if (GetPhotoCallBack != null)
        {
            GetPhotoCallBack(texture);
        }
        // Waits a short delay after the hand-off before asking Unity to release assets that are no
        // longer referenced.
        yield return new WaitForSeconds(0.01f);
        Resources.UnloadUnusedAssets();
    }
    #endregion
}
