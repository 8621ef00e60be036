/*
 * The renderer base class. ShaderLOD, AntiAliasing, TextureLimit and BoneBlendWeights read and
 * write Unity's global Shader and QualitySettings values, so they act process-wide and every
 * instance sees the same value. The other members are plain fields or auto-properties with
 * defaults, and the platform classes read them to rate the device.
 */
using UnityEngine;

namespace DevicesAdapter
{
    abstract class IAdapterRenderer
    {
        public int ShaderLOD
        {
            get
            {
                return Shader.globalMaximumLOD;
            }
            set
            {
                Shader.globalMaximumLOD = value;
            }
        }

        public int AntiAliasing
        {

            get
            {
                return QualitySettings.antiAliasing;
            }
            set
            {
                QualitySettings.antiAliasing = value;
            }
        }

        public int TextureLimit
        {
            get
            {
                return QualitySettings.masterTextureLimit;
            }
            set
            {
                QualitySettings.masterTextureLimit = value;
            }
        }

        public int BoneBlendWeights
        {
            get
            {
                return (int)QualitySettings.skinWeights;
            }
            set
            {
                // The int is cast straight to SkinWeights, so the number must equal a SkinWeights
                // member's value.
                QualitySettings.skinWeights = (SkinWeights)value;
            }
        }

        /// <summary>
        /// AdapterRenderer overrides this so that a change in level triggers a scene update.
        /// </summary>
        public virtual SceneLevel Level
        {
            get;
            set;
        }

        public int InvokeFrameInterval
        {
            get;
            set;
        }


        /// <summary>
        /// With these defaults, both platforms' GetPhoneQuality return 1.
        /// </summary>
        public int MemoryLevel = 2;
        public int RenderLevel = 2;

        private bool _PostEffect = false;
        private bool _FontEffect = true;
        public int DogFair = 0;

        public int PostProcessLayer = 0;

        public short PhoneLevel = 0;

        public int WaterLevel = 1;          // 开启水效果

        public int LogicEffectCount = 10;   // 限制特效同屏数
        public int SkillEffectCount = 2;    // 限制技能特效同屏数
        public int AnimationFadeCount = 10; // 限制战斗内最大同屏数，减免使用动作融合
    }
}
