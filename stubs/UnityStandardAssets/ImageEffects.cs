// Stand-in for Unity's Standard Assets image effects (UnityStandardAssets.ImageEffects): the effect
// components keep their settings; nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    [RequireComponent(typeof(Camera))]
    public class PostEffectsBase : MonoBehaviour
    {
        protected bool supportHDRTextures = true;
        protected bool isSupported = true;
        /// <summary>True when the effect can run (always here).</summary>
        public virtual bool CheckResources() { return isSupported; }
    }

    /// <summary>
    /// No CheckResources override checks fastBloomShader here, unlike the Standard Assets
    /// BloomOptimized, so the effect reports itself as supported even with no shader set.
    /// </summary>
    public class BloomOptimized : PostEffectsBase
    {
        public enum Resolution { Low = 0, High = 1 }
        public enum BlurType { Standard = 0, Sgx = 1 }
        [Range(0.0f, 1.5f)] public float threshold = 0.25f;
        [Range(0.0f, 2.5f)] public float intensity = 0.75f;
        [Range(0.25f, 5.5f)] public float blurSize = 1.0f;
        public Resolution resolution = Resolution.Low;
        [Range(1, 4)] public int blurIterations = 1;
        public BlurType blurType = BlurType.Standard;
        public Shader fastBloomShader;
    }

    public class DepthOfField : PostEffectsBase
    {
        public enum BlurType { DiscBlur = 0, DX11 = 1 }
        public enum BlurSampleCount { Low = 0, Medium = 1, High = 2 }
        public bool visualizeFocus;
        public float focalLength = 10.0f;
        public float focalSize = 0.05f;
        public float aperture = 0.5f;
        public Transform focalTransform;
        public float maxBlurSize = 2.0f;
        public bool highResolution;
        public BlurType blurType = BlurType.DiscBlur;
        public BlurSampleCount blurSampleCount = BlurSampleCount.High;
        public bool nearBlur;
        public float foregroundOverlap = 1.0f;
        public Shader dofHdrShader;
        public Shader dx11BokehShader;
        public float dx11BokehThreshold = 0.5f;
        public float dx11SpawnHeuristic = 0.0875f;
        public Texture2D dx11BokehTexture;
        public float dx11BokehScale = 1.2f;
        public float dx11BokehIntensity = 2.5f;
    }
}
