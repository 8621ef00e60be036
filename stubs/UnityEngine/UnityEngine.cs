// Unity 引擎的替身（stand-in）：Unity 是宿主引擎，这里不重建它。
// 只提供本模块、示例和测试调用到的成员，都是普通的静态值，没有任何预设结果。
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// 运行平台
    /// </summary>
    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer,
    }

    /// <summary>
    /// platform is settable here; Unity's is read-only.
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// 当前运行平台，示例和测试可以设置
        /// </summary>
        public static RuntimePlatform platform { get; set; }
    }

    public static class Shader
    {
        public static int globalMaximumLOD { get; set; }
    }

    /// <summary>
    /// 每个顶点的骨骼权重数
    /// </summary>
    public enum SkinWeights
    {
        None = 0,
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4,
    }

    public static class QualitySettings
    {
        public static int antiAliasing { get; set; }

        public static int masterTextureLimit { get; set; }

        public static SkinWeights skinWeights { get; set; }
    }

    /// <summary>
    /// 本地存储的内存版本：key 到 int 的表
    /// </summary>
    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory here, unlike Unity, which saves PlayerPrefs between runs.
        /// </summary>
        private static readonly Dictionary<string, int> _Values = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return _Values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            _Values[key] = value;
        }

        public static void DeleteAll()
        {
            _Values.Clear();
        }
    }
}
