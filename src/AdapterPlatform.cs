
/*
 * Shared platform logic that copies stored device configuration into the renderer and reports its
 * scene level. Init must run after a subclass has assigned adapterRenderer. Init first writes
 * every configured value through ResetBaseConfig, then calls InitRender, but only when the
 * renderer is an AdapterRenderer, so InitRender runs on the configured values. Level is written by
 * ResetBaseConfig and by RefreshLevel and read back by GetRenderQuality; those two public methods
 * tolerate a missing renderer.
 */
namespace DevicesAdapter
{
    /// <summary>
    /// iOS 和 Android 平台的公共基类
    /// </summary>
    abstract class AdapterPlatform : IAdapterPlatform
    {
        /// <summary>
        /// 子类设置 adapterRenderer 之后调用：应用配置并启动渲染器
        /// </summary>
        protected override void Init()
        {
            ResetBaseConfig();
            AdapterRenderer renderer = adapterRenderer as AdapterRenderer;
            if (renderer != null)
            {
                renderer.InitRender();
            }
        }

        /// <summary>
        /// 用 configInfo 中的配置设置渲染器，没有配置时保留当前值
        /// </summary>
        protected virtual void ResetBaseConfig()
        {
            IAdapterRenderer renderer = adapterRenderer;
            // Each line passes the renderer's current value as the default, so a key absent from
            // PlayerPrefs writes back the same value: with antiAliasing at 2 and no
            // AntiAliasingKey stored, it stays 2.
            renderer.ShaderLOD = configInfo.GetInt(AdapterConst.ShaderLODKey, renderer.ShaderLOD);
            renderer.AntiAliasing = configInfo.GetInt(AdapterConst.AntiAliasingKey, renderer.AntiAliasing);
            renderer.TextureLimit = configInfo.GetInt(AdapterConst.TextureLimitKey, renderer.TextureLimit);
            renderer.BoneBlendWeights = configInfo.GetInt(AdapterConst.BlendWeightsKey, renderer.BoneBlendWeights);
            // The level is stored as an int and cast back: a saved 1 becomes (SceneLevel)1, which
            // GetRenderQuality later reports as 1.
            renderer.Level = (SceneLevel)configInfo.GetInt(AdapterConst.SceneLevelKey, (int)renderer.Level);
            renderer.InvokeFrameInterval = configInfo.GetInt(AdapterConst.InvokeFrameIntervalKey, renderer.InvokeFrameInterval);
            renderer.MemoryLevel = configInfo.GetInt(AdapterConst.MemoryLevelKey, renderer.MemoryLevel);
            renderer.RenderLevel = configInfo.GetInt(AdapterConst.RenderLevelKey, renderer.RenderLevel);
            renderer.DogFair = configInfo.GetInt(AdapterConst.DogFair, renderer.DogFair);
            renderer.PostProcessLayer = configInfo.GetInt(AdapterConst.PostProcessLayer, renderer.PostProcessLayer);
            renderer.WaterLevel = configInfo.GetInt(AdapterConst.WaterLevelKey, renderer.WaterLevel);
            renderer.LogicEffectCount = configInfo.GetInt(AdapterConst.LogicEffectCountKey, renderer.LogicEffectCount);
            renderer.SkillEffectCount = configInfo.GetInt(AdapterConst.SkillEffectCountKey, renderer.SkillEffectCount);
            renderer.AnimationFadeCount = configInfo.GetInt(AdapterConst.AnimationFadeCountKey, renderer.AnimationFadeCount);
        }

        /// <summary>
        /// 更新渲染质量等级
        /// </summary>
        public override void RefreshLevel(SceneLevel level)
        {
            if (adapterRenderer != null)
            {
                adapterRenderer.Level = level;
            }
        }

        /// <summary>
        /// 当前渲染质量等级
        /// </summary>
        public override short GetRenderQuality()
        {
            if (adapterRenderer == null)
            {
                // -1 stands for "no renderer" rather than for a level.
                return -1;
            }

            return (short)adapterRenderer.Level;
        }
    }
}
