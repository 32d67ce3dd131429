/*
 * Runs the loading screen that the update flow drives. When isUpdate is set, Start swaps in a
 * background image from the download folder. SetProgress moves a fill bar and an effect marker,
 * either at once in update mode or through a DOTween tween that it retargets while the tween runs.
 * The static helpers keep a single text link in the two static fields. Each call to createLinkBtn
 * reparents and repositions that link. Clicking it asks for confirmation, then deletes
 * Util.DataPath and restarts, and RemoveLink destroys it.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace QuadeNo
{
    public class UpdateView : FXBehaviour
    {
        /// <summary>
        /// Chooses the behaviour of both Start (load the downloaded background) and SetProgress
        /// (set instantly instead of tweening).
        /// </summary>
        public bool isUpdate = false;
        public Text versionTxt;
        public Text tipTxtTop;
        public Text tipTxtBom;
        public Image progressImg;
        public RectTransform efts;

        /// <summary>
        /// The current fill tween; SetProgress keeps reusing it while it is active instead of
        /// stacking new tweens.
        /// </summary>
        private Tweener m_tween;

        // Use this for initialization
        void Start()
        {
            if (isUpdate)
            {
                UpdateBackground();
            }
        }
        /// <summary>
        /// Shared by every call, so at most one link object exists until RemoveLink clears both
        /// fields.
        /// </summary>
        static Text linkText;
        static GameObject go;
        /// <summary>
        /// 创建一个链接组件
        /// </summary>
        /// <param name="parent"></param>
        public static void createLinkBtn(Transform parent)
        {
            // The first call creates the object; later calls only reparent and re-lay it out.
            if (go == null)
            {
                go = new GameObject();
                //添加text组件
                linkText = go.AddComponent<Text>();
            }

            go.transform.SetParent(parent);

            // A null font marks the link as not yet set up, so styling, the underline and the
            // Button are added only on the call that sets the font. The font is copied from the
            // parent's child named "Text".
            if (linkText.font == null)
            {
                linkText.fontSize = 18;
                linkText.color = Color.gray;
                var textObject = parent.Find("Text").gameObject;
                if (textObject)
                {
                    linkText.font = textObject.GetComponent<Text>().font;
                }
                //设置text组件文字
                linkText.text = "游戏修复";
                go.layer = LayerMask.NameToLayer("UI");
                CreateLink(linkText, onButtonClick);
            }


            go.transform.localScale = Vector3.one;
            RectTransform linkTranform = go.GetComponent<RectTransform>();

            // Pivot and anchors sit at the parent's bottom-left with a 150x60 size. The local
            // position is then taken from the parent's centre: a 1920x1080 screen gives (7 - 960,
            // -40 - 540) = (-953, -580), with integer halves.
            linkTranform.pivot = Vector2.zero;
            linkTranform.offsetMax = Vector2.zero;
            linkTranform.offsetMin = Vector2.zero;

            linkTranform.anchorMax = Vector2.zero;
            linkTranform.anchorMin = Vector2.zero;
            linkTranform.sizeDelta = new Vector2(150, 60);

            linkTranform.localPosition = new Vector2(7 - Screen.width / 2, -40 - Screen.height / 2);
        }
        /// <summary>
        /// 创建一个下划线
        /// </summary>
        /// <param name="text"></param>
        /// <param name="onClickBtn">点击回调</param>
        public static void CreateLink(Text text, UnityAction onClickBtn)
        {
            if (text == null)
            {
                return;
            }
            //复制一个Text，作为下划线
            Text line = GameObject.Instantiate(text);
            line.name = "Underline";
            line.transform.SetParent(text.transform);
            RectTransform rt = line.rectTransform;


            rt.anchoredPosition3D = Vector3.zero;
            rt.offsetMax = Vector2.zero;
            rt.offsetMin = Vector2.zero;

            rt.anchorMax = Vector2.one;
            rt.anchorMin = Vector2.zero;
            rt.localScale = Vector3.one;

            float widthUnderline = line.preferredWidth;
            Debug.Log(widthUnderline);
            float widthLink = text.preferredWidth;
            Debug.Log(widthLink);
            int count = (int)Mathf.Round(widthLink / widthUnderline);
            Debug.Log(count);

            //添加按钮组件
            //原本的text对象是无法被点击的，所以给它添加一个Button组件
            Button btn = text.gameObject.AddComponent<Button>();
            //按钮的监听回调函数
            btn.onClick.AddListener(onClickBtn);
        }
        /// <summary>
        /// On confirm, deletes the whole Util.DataPath tree recursively before restarting; cancel
        /// only closes the alert.
        /// </summary>
        static void onButtonClick()
        {
            UpdateAlert.ShowAlert("是否修复客户端？\n确认后游戏将会重启并重新下载资源扩展包\n(可解决游戏卡死闪退等异常)", "确定", "取消", delegate ()
            {
                Debug.Log("清理缓存" + Util.DataPath);
                Directory.Delete(Util.DataPath, true);
                //重启操作
                PhoneUtil.restartApplication();
            }
            , delegate ()
            {
                UpdateAlert.Close();
            });
        }

        /// <summary>
        /// Resetting both statics makes the next createLinkBtn build and configure a fresh link.
        /// </summary>
        public static void RemoveLink()
        {
            if (go != null)
            {
                Destroy(go);
                go = null;
                linkText = null;
            }
        }

        /// <summary>
        /// 获取本地资源,实现热更新背景
        /// </summary>
        public void UpdateBackground()
        {
            // If the file is missing, the background stays unchanged. LoadImage resizes the 2x2
            // placeholder texture to the image's real size, and the sprite covers the full texture
            // with a centred pivot.
            string path = AppConst.GetAppDownDir() + "/chameleon/fml_login_update.png";
            Debug.Log("UpdateBackground:" + path);
            if (File.Exists(path))
            {
                Debug.Log("UpdateBackground: Exists");
                Texture2D texture = new Texture2D(2, 2);
                texture.LoadImage(File.ReadAllBytes(path));
                Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                Image image = CacheTransform.Find("ui_node/Back").GetComponent<Image>();
                image.sprite = sprite;
                Debug.Log("UpdateBackground: w：" + texture.width + "  h：" + texture.height);
            }
        }

        /// <summary>
        /// Hides ui_node while the streaming-assets image loads and shows it again whether or not
        /// the load succeeded.
        /// </summary>
        IEnumerator LoadBackground()
        {
            GameObject go = CacheTransform.Find("ui_node").gameObject;
            go.SetActive(false);
            string background = Application.streamingAssetsPath + "/chameleon/fml_login_update.png";
            WWW www = new WWW(background);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                Texture2D bgTexture = www.texture;
                if (bgTexture != null)
                {
                    Sprite sprite = Sprite.Create(bgTexture, new Rect(0, 0, bgTexture.width, bgTexture.height), new Vector2(0.5f, 0.5f));
                    Image image = CacheTransform.Find("ui_node/Back").GetComponent<Image>();
                    image.sprite = sprite;
                }
            }
            www.Dispose();
            go.SetActive(true);
        }

        public void SetProgress(float v, float duration = 0.5f)
        {
            // Clamps v into [0, 1], so 1.3 becomes 1 and -0.2 becomes 0.
            v = v > 1 ? 1 : v < 0 ? 0 : v;
            // A lower target is applied at once, so the bar never animates backwards: a fill of
            // 0.6 with v 0.2 jumps to 0.2.
            if (v < progressImg.fillAmount)
            {
                progressImg.fillAmount = v;
            }
            float pw = progressImg.rectTransform.rect.width;
            if (isUpdate)
            {
                progressImg.fillAmount = v;
                // The marker's x follows the fill: with a width of 500 and v 0.5, x = (0.5 -
                // 0.039) * 500 = 230.5.
                efts.anchoredPosition = new Vector2((v - 0.039f) * pw, efts.anchoredPosition.y);
                return;
            }
            // With no active tween, it starts one from the current fill to v over duration.
            // Otherwise ChangeEndValue retargets the running tween, and snapStartValue restarts it
            // from the current value.
            if (m_tween == null || !m_tween.IsActive())
            {
                m_tween = DOTween.To(() =>
                {
                    return progressImg.fillAmount;
                }, nv =>
                {
                    progressImg.fillAmount = nv;
                    efts.anchoredPosition = new Vector2((nv - 0.039f) * pw, efts.anchoredPosition.y);

                }, v, duration);
            }
            else
            {
                m_tween.ChangeEndValue(v, true);
            }
        }
    }
}
