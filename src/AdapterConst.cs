/*
 * String keys for device-adaptation settings, grouped by area: effects, shadows, scene and texture
 * quality, level display, automated-test limits and memory cleanup. Each value is the constant's
 * name with any trailing Key removed. For example, ShadowLevelKey holds "ShadowLevel" and DogFair
 * holds "DogFair". Many values match member names on the renderer classes, such as ShaderLOD,
 * TextureLimit, MemoryLevel, SceneDecals and XRayEffect.
 */
using System;

namespace DevicesAdapter
{
    /// <summary>
    /// No access modifier is given, so the class is internal. Being const, each string is copied
    /// into the code that uses it at compile time, so a changed value takes effect only after that
    /// code is rebuilt.
    /// </summary>
    class AdapterConst
    {
        // 特效开关 key
        public const string FontEffectKey = "FontEffect";

        public const string OnlyFontKey = "OnlyFont";
        // 阴影开关 key
        public const string ShadowLevelKey = "ShadowLevel";

        // 场景质量 key
        public const string SceneLevelKey = "SceneLevel";

        // Post 特效 key
        public const string PostEffectKey = "PostEffect";

        // 场景Decals 特效 key
        public const string SceneDecalsKey = "SceneDecals";

        // shaderLOD
        public const string ShaderLODKey = "ShaderLOD";

        // 反锯齿 key
        public const string AntiAliasingKey = "AntiAliasing";

        // 狗粮开关 key
        public const string DogFair = "DogFair";

        // 特效 key
        public const string ParticleEffectKey = "ParticleEffect";

        // 贴图质量 key
        public const string TextureLimitKey = "TextureLimit";

        // 骨骼动画 key
        public const string BlendWeightsKey = "BlendWeights";

        // ui缓存
        public const string UICacheCountKey = "UICacheCount";

        // 穿透特效
        public const string XRayEffectKey = "XRayEffect";

        // 水效果
        public const string WaterLevelKey = "WaterLevel";

        // 内存等级
        public const string MemoryLevelKey = "MemoryLevel";

        // 渲染质量等级
        public const string RenderLevelKey = "RenderLevel";

        // 质量等级显示
        public const string ShowLevel1Key = "ShowLevel1";
        /// <summary>
        /// There are five ShowLevel keys, numbered 1 to 5.
        /// </summary>
        public const string ShowLevel2Key = "ShowLevel2";
        public const string ShowLevel3Key = "ShowLevel3";
        public const string ShowLevel4Key = "ShowLevel4";
        public const string ShowLevel5Key = "ShowLevel5";

        public const string ScreenWidthKey = "ScreenWidth";               // 屏幕的宽度
        public const string SceneOffsetKey = "SceneOffset";               // 场景加载始终偏移值

        // 自动化测试参数
        public const string InvokeFrameIntervalKey = "InvokeFrameInterval"; // 调帧
        /// <summary>
        /// These three keys share their names with the int fields in IAdapterRenderer, whose
        /// defaults are 10, 2 and 10.
        /// </summary>
        public const string LogicEffectCountKey = "LogicEffectCount";     // 限制特效同屏数
        public const string SkillEffectCountKey = "SkillEffectCount";     // 限制技能特效同屏数
        public const string AnimationFadeCountKey = "AnimationFadeCount"; // 限制战斗内最大同屏数，减免使用动作融合

        public const string MemCleanSizeKey = "MemCleanSize";           // lua 内存大于此值时触发清理
        public const string GCMonoKey = "GCMono";                                      // lua 内存大于此值时 GC
        public const string MemCleanIncrKey = "MemCleanIncr";           // lua 内存增长 x % 时检查
        public const string MemoryTimeIntervalKey = "MemoryTimeInterval";         //lua内存检测间隔
        public const string MonoCleanSizeKey = "MonoCleanSize";         // mono 内存大于此值时触发清理

        public const string AsyncLevelKey = "AsyncLevel";

        /// <summary>
        /// Like DogFair, this constant has no Key suffix. Its value matches the int field
        /// PostProcessLayer in IAdapterRenderer.
        /// </summary>
        public const string PostProcessLayer = "PostProcessLayer";
    }
}
