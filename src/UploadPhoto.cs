/*
 * Starts the Android camera or gallery through a native helper singleton and loads the image whose
 * path comes back in GetImagePath. Each Open method stores the completion callback, calls the
 * matching native method with the current activity, and on failure logs the stack trace, calls the
 * exception callback and rethrows. GetImagePath filters out null and a refusal marker string.
 * LoadImage then reads the file through WWW and hands the texture to loadComplete, or destroys it
 * when no callback is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 相机拍摄
/// </summary>
public class UploadPhoto : MonoBehaviour
{
    #region 相机
    public delegate void SpriteException();
    public delegate void LoadComplete(Texture2D tex);
    public LoadComplete loadComplete;
    
    void Start()
    {

    }
    public void OpenCamera(LoadComplete func,SpriteException exception)

    {
        try
        {
            // Stored before the native call so the callback is in place when a path arrives later;
            // each Open call replaces any earlier callback.
            loadComplete = func;
            using (AndroidJavaClass cls = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("currentActivity");
                using (AndroidJavaClass jo = new AndroidJavaClass("com.hml.sxj.PhotoManager"))
                {
                    if (jo != null && activity != null)
                    {
                        AndroidJavaObject pm = jo.CallStatic<AndroidJavaObject>("GetInstance");
                        pm.Call("OpenCamera", activity);
                        Debug.Log("————调用了安卓打开相机方法————");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Debug.Log(ex.StackTrace);
            if (exception != null)
            {
                exception();
            }
            // The exception is rethrown after the callback runs, so the caller still sees it.
            throw;
        }
    }
    /// <summary>
    /// 调用安卓自带相册
    /// </summary>
    public void OpenPhoto(LoadComplete func, SpriteException exception)
    {
        try
        {
            loadComplete = func;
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
        catch (Exception ex)
        {
            Debug.Log(ex.StackTrace);
            if (exception != null)
            {
                exception();
            }
            throw;
        }
    }

    /// <summary>
    /// Same flow as OpenPhoto, but it calls the helper's OpenGalleryCull method instead.
    /// </summary>
    public void OpenPhotoCull(LoadComplete func, SpriteException exception)
    {
        try
        {
            loadComplete = func;
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                AndroidJavaObject CurruentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
                using (AndroidJavaClass jo = new AndroidJavaClass("com.hml.sxj.PhotoManager"))
                {
                    if (jo != null && CurruentActivity != null)
                    {
                        AndroidJavaObject obj = jo.CallStatic<AndroidJavaObject>("GetInstance");
                        obj.Call("OpenGalleryCull", CurruentActivity);
                        Debug.Log("调用了安卓打开相册方法");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Debug.Log(ex.StackTrace);
            if (exception != null)
            {
                exception();
            }
            throw;
        }
    }


    public void GetImagePath(string imagePath)
    {
        if (imagePath == null)
        {
            Debug.Log("地址为空");
            return;
        }
        // Exact-match check; any other non-null string is taken as a file path.
        if (imagePath == "没权限")
        {
            Debug.Log("没权限");
            return;
        }
        Debug.Log(imagePath);
        //通过路径 加载照片
        StartCoroutine("LoadImage", imagePath);
    }
    /// <summary>
    /// Decodes a Base64 string into image bytes; LoadImage replaces the placeholder 200x200 size
    /// with the decoded image's own size.
    /// </summary>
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
        // Turns the returned path into a local file URL.
        WWW www = new WWW("file://" + imagePath);
        Debug.Log("www开始加载");
        //等待照片加载完成
        yield return www;
        Debug.Log("www加载完成");
        if (www.error == null)
        {
            Texture2D compressed = www.texture;
            compressed.Compress(true);
            Destroy(compressed);
            Texture2D tex = www.texture;
            byte[] jpgBytes = tex.EncodeToJPG();
            Debug.Log(jpgBytes.Length);

            // Ownership of the texture passes to the callback; without one it is destroyed here so
            // it is not kept in memory.
            if (loadComplete != null)
                loadComplete(tex);
            else
                Destroy(tex);
        }
        else
        {
            Debug.Log(www.error);
        }
    }
    #endregion
}
