/*
 * Keeps a head display positioned over a world target and drives its health bar images. LateUpdate
 * converts the target position to the screen through the scene camera. When UICamera is set, it
 * converts that screen point back into UI-camera world space. SetValue and SetCurMax update an
 * immediate fill, a DOTween-animated fill and a hit marker placed along the bar.
 */
using UnityEngine;
using UnityEngine.UI;
using QuadeNo.Managers;
using DG.Tweening;
using QuadeNo.Scene;

namespace QuadeNo.Scene
{ 
    /// <summary>
    /// 实体头顶的显示
    /// 
    /// </summary>
    public class EntityHead : FXBehaviour
    {
        public UnityEngine.Camera UICamera;
        public Transform target;
         
         
        public Image progress_img;//进度条
        public Image progress_tween_img;//进度条
        public Image progress_hit_img;//血条闪一下
        private RectTransform m_progress_hit_ts;
        private float m_progress_wdith;

        private UnityEngine.Camera MCamera;

        public float duration=0.5f;
        private float m_value = 1;
        private float curValue = -10;
        private float maxValue = 1;




 
        /// <summary>
        /// Resolves again whenever the cached camera is missing or inactive. It prefers the
        /// SceneManager main camera and falls back to Camera.current.
        /// </summary>
        public Camera m_Cam
        {
            get
            {
                if (MCamera == null || !MCamera.gameObject.activeInHierarchy)
                {
                    MCamera = Manager<SceneManager>.Instance.MainCamera != null ? Manager<SceneManager>.Instance.MainCamera : Camera.current;
                }
                return MCamera;
            }
            set
            {
                MCamera = value;
            }
        }

        void Start()
        {
            if (null != progress_hit_img)
                m_progress_hit_ts = progress_hit_img.rectTransform;
             
            // The bar width is read once here; SetValue uses it to place the hit marker.
            if (null != progress_img)
                m_progress_wdith = progress_img.rectTransform.sizeDelta.x;
        }


        void LateUpdate()
        {
            UpdatePos();
        }

        void OnDisable()
        {
            // Forces the camera to be resolved again after the display is re-enabled.
            MCamera = null;
        }

        public void SetTarget(Transform target)
        {
            this.target = target;
            this.UpdatePos();
        }

    

        /// <summary>
        /// Skips small moves under 0.2 units. The z of the converted point is then replaced by one
        /// of two fixed values depending on its sign. Without UICamera, that z is the depth from
        /// m_Cam, which is negative for points behind it.
        /// </summary>
        private void UpdatePos()
        {
            if (null == target || null == m_Cam)
                return;

            var pos = GetScreenPos(target.position);

            if (Vector3.Distance(CacheTransform.position, pos) < 0.2f)
                return;

            if (pos.z < 0)
                pos.z = -10000f;
            else
                pos.z = 2000f;

            CacheTransform.position = pos;
        }

        


        private Vector3 GetScreenPos(Vector3 pos)
        {
             
            if (null != UICamera)
                return UICamera.ScreenToWorldPoint(m_Cam.WorldToScreenPoint(pos));
            return m_Cam.WorldToScreenPoint(pos); 
        }

      

        /// <summary>
        /// progress_img jumps to the value, while progress_tween_img animates to it over duration
        /// seconds when isTween is set. The hit marker is hidden at exactly 0 or 1. Otherwise it
        /// sits at width × value; for example, a width of 200 and value 0.25 give x = 50.
        /// </summary>
        public void SetValue(float value,bool isTween = true)
        {
            if (value == m_value)
                return;
            m_value = value;
            if(null !=progress_img)
                progress_img.fillAmount = value;

             if (null != progress_tween_img)
            {
                if (isTween)
                    ShortcutExtensions46.DOFillAmount(progress_tween_img, value, duration);
                else
                    progress_tween_img.fillAmount = value;
            }

             if (null != progress_hit_img)
            {
                progress_hit_img.enabled = !(value == 0 || value == 1);
                if(m_progress_hit_ts != null)
                    m_progress_hit_ts.anchoredPosition = new Vector2(m_progress_wdith * value, 0);
            }
        }
         
        /// <summary>
        /// curValue starts at -10, so the first call always passes the equality check. force sets
        /// m_value to -1000 so SetValue cannot return early. Example: cur 30 and max 120 give 0.25.
        /// </summary>
        public void SetCurMax(float cur, float max, bool isTween = true, bool force = false)
        {
            if (curValue == cur && maxValue == max)
                return;
            curValue = cur;
            maxValue = max;
            float value = curValue / maxValue;
            if(force)
                m_value = -1000;
            SetValue(value, isTween);
        }
    }
}
