/*
 * An abstract platform base whose Create factory picks the iOS platform on IPhonePlayer and the
 * Android platform everywhere else. It calls Init on the chosen platform and returns it. Each
 * instance holds a configuration object and a renderer, which subclasses set inside Init.
 */
namespace DevicesAdapter
{
    /// <summary>
    /// 机型适配管理模块 shader/lod/wartorbuff
    /// </summary>
    abstract class IAdapterPlatform
    {
        /// <summary>
        /// 是否是不适配的机型
        /// </summary>
        public bool NonsupportDevice { get; protected set; }

        /// <summary>
        /// The reference is readonly, so each platform keeps the same config object for its whole
        /// life.
        /// </summary>
        internal readonly AdapterInfo configInfo = new AdapterInfo();

        protected IAdapterRenderer adapterRenderer { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public IAdapterPlatform()
        {
            // The setter is protected, so only subclasses can mark a device as unsupported.
            NonsupportDevice = false;
        }

        /// <summary>
        /// 创建一个对象实例
        /// </summary>
        public static IAdapterPlatform Create()
        {
            IAdapterPlatform platform;
            //根据不同平台创建实例
            switch (UnityEngine.Application.platform)
            {
                case UnityEngine.RuntimePlatform.IPhonePlayer:
                    platform = new DevicesAdapter.RenderEngine.Adapter.IOSAdapterPlatform();
                    break;
                // This branch covers every RuntimePlatform except IPhonePlayer, so the editor and
                // desktop also get the Android platform.
                default:
                    platform = new AndroidAdapterPlatform();
                    break;
            }
            // Init runs here rather than in the constructor, so a platform built with new directly
            // has no renderer until Init is called.
            platform.Init();
            return platform;
        }

        /// <summary>
        /// 更新渲染质量等级
        /// </summary>
        public abstract void RefreshLevel(SceneLevel level);

        public abstract short GetPhoneQuality();

        public abstract short GetRenderQuality();

        protected abstract void Init();
    }
}
