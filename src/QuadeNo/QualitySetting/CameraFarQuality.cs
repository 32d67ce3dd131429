/*
 * Sets the far clip plane of the Camera on the same GameObject according to the quality level. All
 * three levels default to 38.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using QuadeNo.Managers;
namespace QuadeNo.QualitySetting
{ 
    class CameraFarQuality : BaseQualitySetting
    {
        [SerializeField]
        private float m_high = 38;
        [SerializeField]
        private float m_middle = 38;
        [SerializeField]
        private float m_low = 38;

        private Camera m_camera;

       
        public void Start()
        {
            // The camera is found only here. A QualityChange call that arrives before Start
            // returns without effect.
            m_camera = GetComponent<Camera>();
            QualityChange(Manager<QualityManager>.Instance.CurLevel);
        }

        public override void QualityChange(GameQualityLevel level)
        {
            if (null == m_camera)
            {
                return;
            }

            // Levels other than High, Middle and Low fall to default and keep the current far clip
            // plane.
            switch (level)
            {
                case GameQualityLevel.High:
                    m_camera.farClipPlane = m_high;
                    break;
                case GameQualityLevel.Middle:
                    m_camera.farClipPlane = m_middle;
                    break;
                case GameQualityLevel.Low:
                    m_camera.farClipPlane = m_low;
                    break;
                default:
                    break;
            }
             
        }

    }
}
