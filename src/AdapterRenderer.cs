/*
 * Defines scene and shadow quality enums and the shared renderer base for both platforms. Changing
 * Level reruns UpdateScene, but only when the new value differs from the stored one. Setting
 * SceneDecals or XRayEffect stores the value and then invokes that property's callback if one is
 * attached. InitRender runs UpdateScene and then UpdatePostEffect. The Android and iOS renderers
 * inherit all of this unchanged.
 */
namespace DevicesAdapter
{
    /// <summary>
    /// 渲染质量
    /// </summary>
    public enum SceneLevel
    {
        /// <summary>
        /// SceneLevel0 is set to 0, so the other members are 1 to 4. The renderer starts at
        /// SceneLevel2.
        /// </summary>
        SceneLevel0 = 0,
        SceneLevel1,
        SceneLevel2,
        SceneLevel3,
        SceneLevel4,
    }
    /// <summary>
    /// 阴影质量
    /// </summary>
    public enum ShadowLevel
    {
        /// <summary>
        /// ShadowNone is -1, so cast to int the members are -1, 0, 1 and 2.
        /// </summary>
        ShadowNone = -1,
        ShadowCircle = 0,
        ShadowMainPlayer,
        ShadowAllPlayer
    }

    /// <summary>
    /// The class is abstract but has no abstract members, so only its subclasses can be created.
    /// </summary>
    abstract class AdapterRenderer : IAdapterRenderer
    {
        private SceneLevel _SceneLevel = SceneLevel.SceneLevel2;

        /// <summary>
        /// These callbacks are public delegate fields, so any caller can replace or clear them. In
        /// this class only sceneDecalsCallback and xRayEffectCallback are invoked.
        /// </summary>
        public delegate void OnUpdatePostEffect(bool effect);
        public OnUpdatePostEffect postEffectCallback = null;

        public delegate void OnFontEffect(bool effect);
        public OnFontEffect fontEffectCallback = null;

        public delegate void OnShadowEffect(ShadowLevel level);
        public OnShadowEffect shadowEffectCallback = null;

        private bool _SceneDecals = true;
        public delegate void OnSceneDecals(bool effect);
        public OnSceneDecals sceneDecalsCallback = null;
        public bool ParticleEffect = true;

        /// <summary>
        /// This public field can be written directly, which skips xRayEffectCallback.
        /// </summary>
        public bool _XRayEffect = true;


        public delegate void OnXRayEffect(bool effect);
        public OnXRayEffect xRayEffectCallback = null;

        /// <summary>
        /// The virtual hook is called from InitRender and from the Level setter, so an override
        /// reacts to both.
        /// </summary>
        protected virtual void UpdateScene()
        {

        }

        protected void UpdatePostEffect()
        {

        }

        public void InitRender()
        {
            UpdateScene();
            UpdatePostEffect();
        }

        public override SceneLevel Level
        {
            get { return _SceneLevel; }
            // Because of the equality check, assigning SceneLevel2 to a fresh renderer does not
            // call UpdateScene.
            set
            {
                if (_SceneLevel != value)
                {
                    _SceneLevel = value;
                    UpdateScene();
                }
            }
        }

        public bool SceneDecals
        {
            get
            {
                return _SceneDecals;
            }

            // Unlike Level, this setter invokes the callback on every assignment, even when the
            // value is unchanged.
            set
            {
                _SceneDecals = value;
                if (sceneDecalsCallback != null)
                {
                    sceneDecalsCallback(_SceneDecals);
                }
            }
        }


        public bool XRayEffect
        {
            get
            {
                return _XRayEffect;
            }

            set
            {
                _XRayEffect = value;

                if (xRayEffectCallback != null)
                {
                    xRayEffectCallback(_XRayEffect);
                }
            }
        }
    }

    class AndroidAdapterRenderer : AdapterRenderer
    {
    }

    class IosAdapterRenderer : AdapterRenderer
    {
    }
}
