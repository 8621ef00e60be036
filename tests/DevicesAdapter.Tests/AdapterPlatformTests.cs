/*
 * Checks that the values stored in PlayerPrefs and Application.platform before
 * IAdapterPlatform.Create decide which platform class is built, which engine settings it writes,
 * and which qualities it reports. That state is static and shared. For that reason the
 * constructor, which xUnit runs for every test, clears PlayerPrefs and resets the platform to
 * Android. The assembly attribute keeps the tests from running at the same time.
 */
using DevicesAdapter.RenderEngine.Adapter;
using UnityEngine;
using Xunit;

// Unity 替身的状态是静态的，测试不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DevicesAdapter.Tests
{
    public class AdapterPlatformTests
    {
        public AdapterPlatformTests()
        {
            PlayerPrefs.DeleteAll();
            Application.platform = RuntimePlatform.Android;
        }

        [Fact]
        public void CreatePicksPlatformFromApplicationPlatform()
        {
            Assert.IsType<AndroidAdapterPlatform>(IAdapterPlatform.Create());

            Application.platform = RuntimePlatform.IPhonePlayer;
            Assert.IsType<IOSAdapterPlatform>(IAdapterPlatform.Create());
        }

        [Fact]
        public void CreateAppliesConfigAndKeepsCurrentValuesWithoutKey()
        {
            // antiAliasing is set directly and has no key, so it must come through Create
            // unchanged.
            QualitySettings.antiAliasing = 2;
            PlayerPrefs.SetInt(AdapterConst.ShaderLODKey, 300);
            PlayerPrefs.SetInt(AdapterConst.TextureLimitKey, 1);
            PlayerPrefs.SetInt(AdapterConst.BlendWeightsKey, 4);
            PlayerPrefs.SetInt(AdapterConst.SceneLevelKey, 1);

            IAdapterPlatform platform = IAdapterPlatform.Create();

            Assert.Equal(300, Shader.globalMaximumLOD);
            Assert.Equal(2, QualitySettings.antiAliasing);
            Assert.Equal(1, QualitySettings.masterTextureLimit);
            Assert.Equal(SkinWeights.FourBones, QualitySettings.skinWeights);
            Assert.Equal(1, platform.GetRenderQuality());
        }

        [Fact]
        public void RefreshLevelChangesRenderQuality()
        {
            IAdapterPlatform platform = IAdapterPlatform.Create();
            // With no SceneLevelKey stored, the level reported right after Create is SceneLevel2.
            Assert.Equal((short)SceneLevel.SceneLevel2, platform.GetRenderQuality());

            platform.RefreshLevel(SceneLevel.SceneLevel4);

            Assert.Equal((short)SceneLevel.SceneLevel4, platform.GetRenderQuality());
        }

        [Theory]
        [InlineData(0, 3, 0)]
        [InlineData(2, 0, 0)]
        [InlineData(1, 3, 1)]
        [InlineData(2, 3, 2)]
        [InlineData(2, 2, 1)]
        public void AndroidPhoneQualityFromMemoryAndRenderLevel(int memoryLevel, int renderLevel, short expected)
        {
            // Both inputs matter: with render 3, memory 0, 1 and 2 give 0, 1 and 2; with memory 2,
            // render 0, 2 and 3 give 0, 1 and 2.
            PlayerPrefs.SetInt(AdapterConst.MemoryLevelKey, memoryLevel);
            PlayerPrefs.SetInt(AdapterConst.RenderLevelKey, renderLevel);

            Assert.Equal(expected, IAdapterPlatform.Create().GetPhoneQuality());
        }

        [Theory]
        [InlineData(1, 0)]
        [InlineData(2, 1)]
        [InlineData(3, 2)]
        [InlineData(4, 1)]
        public void IosPhoneQualityFromRenderLevel(int renderLevel, short expected)
        {
            Application.platform = RuntimePlatform.IPhonePlayer;
            // Memory 0 gives 0 on Android, so the nonzero results here show that iOS does not
            // apply that limit.
            PlayerPrefs.SetInt(AdapterConst.MemoryLevelKey, 0);
            PlayerPrefs.SetInt(AdapterConst.RenderLevelKey, renderLevel);

            Assert.Equal(expected, IAdapterPlatform.Create().GetPhoneQuality());
        }

        [Fact]
        public void RendererCallsListenersWithNewValue()
        {
            AdapterRenderer renderer = new AndroidAdapterRenderer();
            // Nullable flags start as null, so the asserts pass only if each callback ran and
            // passed false.
            bool? sceneDecals = null;
            bool? xRay = null;
            renderer.sceneDecalsCallback = effect => sceneDecals = effect;
            renderer.xRayEffectCallback = effect => xRay = effect;

            renderer.SceneDecals = false;
            renderer.XRayEffect = false;

            Assert.False(sceneDecals);
            Assert.False(xRay);
        }
    }
}
