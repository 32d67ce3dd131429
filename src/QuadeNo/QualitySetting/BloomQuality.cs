/*
 * Switches the BloomOptimized component on the same GameObject on or off per quality level, and
 * optionally copies that level's parameter set into it. Start applies the current level once, and
 * later changes arrive through QualityChange. The component is looked up lazily in both places.
 */
using System;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using QuadeNo.Managers;
namespace QuadeNo.QualitySetting
{
    /// <summary>
    /// 泛光参数质量调整
    /// </summary>
    [RequireComponent(typeof(BloomOptimized))]
    public class BloomQuality : BaseQualitySetting
    {

        /// <summary>
        /// Each level's flag defaults to false, so any level not ticked in the inspector disables
        /// bloom.
        /// </summary>
        [SerializeField]
        private bool m_SuperHigh = false;
        public BloomParameter m_SuperHighParameter;

        [SerializeField]
        private bool m_high = false;
        public BloomParameter m_highParameter;

        [SerializeField]
        private bool m_middle = false;
        public BloomParameter m_middleParameter;

        [SerializeField]
        private bool m_low = false;
        public BloomParameter m_lowParameter;
        BloomOptimized m_bloom;

        public bool SyncParameter = true;


        public bool SuperHigh
        {
            get
            {
                return m_SuperHigh;
            }
            set
            {
                m_SuperHigh = value;
            }
        }

        public bool High
        {
            get
            {
                return m_high;
            }
            set
            {
                m_high = value;
            }
        }

        public bool Middle
        {
            get
            {
                return m_middle;
            }
            set
            {
                m_middle = value;
            }
        }

        public bool Low
        {
            get
            {
                return m_low;
            }
            set
            {
                m_low = value;
            }
        }

        public void Start()
        {
            if (null == m_bloom)
            {
                m_bloom = GetComponent<BloomOptimized>();
            }
            // Applies the level that is current when the component starts. Registration with the
            // manager already happened in the base Awake.
            QualityChange(Manager<QualityManager>.Instance.CurLevel);
        }

        public override void QualityChange(GameQualityLevel level)
        {
            if (null == m_bloom)
            {
                m_bloom = GetComponent<BloomOptimized>();
            }
            // Without a BloomOptimized there is nothing to adjust, so the level is ignored.
            if (null == m_bloom)
            {
                return;
            }
            BloomParameter p = null;
            // A level not listed here leaves both the enabled state and the parameters untouched,
            // because p stays null. Example: Middle with m_middle false disables bloom, yet still
            // copies m_middleParameter when SyncParameter is set.
            switch (level)
            {
                case GameQualityLevel.SuperHigh:
                    m_bloom.enabled = m_SuperHigh;
                    p = m_SuperHighParameter;
                    break;
                case GameQualityLevel.High:
                    m_bloom.enabled = m_high;
                    p = m_highParameter;
                    break;
                case GameQualityLevel.Middle:
                    m_bloom.enabled = m_middle;
                    p = m_middleParameter;
                    break;
                case GameQualityLevel.Low:
                    m_bloom.enabled = m_low;
                    p = m_lowParameter;
                    break;
                default:
                    break;
            }

            // With SyncParameter off, only the on/off state follows the quality level.
            if (SyncParameter && m_bloom != null && p != null)
            {
                m_bloom.threshold = p.threshold;
                m_bloom.intensity = p.intensity;
                m_bloom.blurSize = p.blurSize;
                m_bloom.blurIterations = p.blurIterations;
                m_bloom.resolution = p.Resolution;
            }

        }


        /// <summary>
        /// One serializable set of bloom values per level. The Range attributes bound the inspector
        /// sliders only, not values set from code.
        /// </summary>
        [System.Serializable]
        public class BloomParameter
        {

            public BloomOptimized.Resolution Resolution = BloomOptimized.Resolution.Low;

            /// <summary>
            ///  亮度
            /// </summary>
            [Range(0.0f, 1.5f)]
            public float threshold = 0.68f;

            /// <summary>
            ///  强度
            /// </summary>
            [Range(0f, 2.5f)]
            public float intensity = 1.2f;

            /// <summary>
            /// 模糊 Blur
            /// </summary>
            [Range(0.25f, 5.5f)]
            public float blurSize = 3.63f;

            //迭代次数
            [Range(1, 4)]
            public int blurIterations = 3;
        }
    }
}
