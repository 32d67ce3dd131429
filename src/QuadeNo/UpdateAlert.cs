/*
 * Shows one shared modal alert. ShowAlert stores the text, button labels and callbacks in static
 * fields, and Show loads and wires the panel on first use, then fills it and makes it visible.
 * Because all state is static, a second ShowAlert while one is open replaces the first one's text
 * and callbacks. Close clears both callbacks and hides the panel.
 */
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine;


namespace QuadeNo
{
    public class UpdateAlert
    {
        /// <summary>
        /// Holds first the loaded prefab, then the instantiated panel; Unity's null check also
        /// turns true if the instance is destroyed, which makes Load build it again.
        /// </summary>
        static GameObject m_alrtUI;
        //确定按钮
        static Button m_sureBtn;
        static Text m_sureText;
        //关闭按钮
        static Button m_closeBtn;
        //取消按钮
        static Button m_cancelBtn;
        static Text m_cancelText;

        static Text m_contentlTxt;

        static string contentStr;
        static string okLab;
        static string cancelLab;
        static UnityAction okAct;
        static UnityAction cancelAct;

        /// <summary>
        /// Button listeners are added only here, once per panel instance, so repeated Show calls do
        /// not stack handlers.
        /// </summary>
        static void Load()
        {
            if (null == m_alrtUI)
            {
                if (null == m_alrtUI)
                {
                    m_alrtUI = Resources.Load<GameObject>("Loading/Prefabs/AlertTip");
                }
                m_alrtUI = GameObject.Instantiate(m_alrtUI);
                LuaBehaviour lua = m_alrtUI.GetComponent<LuaBehaviour>();

                m_closeBtn = lua.GetGameObject("close_btn").GetComponent<Button>();

                m_sureBtn = lua.GetGameObject("sure_btn").GetComponent<Button>();
                m_sureText = m_sureBtn.transform.Find("Text").GetComponent<Text>();

                m_cancelBtn = lua.GetGameObject("cancel_btn").GetComponent<Button>();
                m_cancelText = m_cancelBtn.transform.Find("Text").GetComponent<Text>();

                m_contentlTxt = lua.GetGameObject("content_txt").GetComponent<Text>();
                // Close runs before the callback, so an alert opened from inside it stays shown.
                m_sureBtn.onClick.AddListener(()=> { UnityAction act = okAct; Close(); if (act != null) { act(); } });
                m_cancelBtn.onClick.AddListener(() => { UnityAction act = cancelAct; Close(); if (act != null) { act(); } });
                // The close button hides the panel without running either callback.
                m_closeBtn.onClick.AddListener(Close);
            }
        }

        static void Show()
        {
            Load();
            m_sureBtn.gameObject.SetActive(!string.IsNullOrEmpty(okLab));
            // The cancel and close buttons appear only when a cancel label is given.
            m_cancelBtn.gameObject.SetActive(!string.IsNullOrEmpty(cancelLab));
            m_closeBtn.gameObject.SetActive(!string.IsNullOrEmpty(cancelLab));
            m_contentlTxt.text = contentStr;
            // Invalidating the layout text generator makes layout measure the new content instead
            // of cached text.
            m_contentlTxt.cachedTextGeneratorForLayout.Invalidate();

            // Labels are written only to buttons that are shown.
            if (m_sureBtn.gameObject.activeSelf)
            {
                m_sureText.text = okLab;
            }
            if (m_cancelBtn.gameObject.activeSelf)
            {
                m_cancelText.text = cancelLab;
            }
            m_alrtUI.SetActive(true);
        }

        /// <param name="content">提示语</param>
        /// <param name="ok">确定按钮，为空时不显示确定按钮</param>
        /// <param name="cancel">取消按钮,为空时不显示取消按钮</param>
        /// <param name="okAction">确定按钮回调方法</param>
        /// <param name="cancelAction">取消按钮回调方法</param>
        public static void ShowAlert(string content, string ok, string cancel, UnityAction okAction = null, UnityAction cancelAction = null)
        {
            // Every field is overwritten, so an omitted callback becomes null rather than keeping
            // the previous one.
            contentStr = content;
            okLab = ok;
            cancelLab = cancel;
            okAct = okAction;
            cancelAct = cancelAction;
            Show();
        }

        /// <param name="content">提示语</param>
        /// <param name="ok">确定按钮</param>
        /// <param name="okAction">确定回调方法</param>
        public static void ShowAlert(string content, string ok, UnityAction okAction)
        {
            // The empty cancel label hides the cancel and close buttons.
            ShowAlert(content, ok, string.Empty, okAction);
        }

        public static void Close()
        {
            okAct = null;cancelAct = null;
            m_alrtUI.SetActive(false);
        }
    }
}
