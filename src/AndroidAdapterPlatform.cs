/*
 * The Android platform creates the Android renderer and then runs base initialization. It rates
 * the phone from 0 to 2 using the renderer's MemoryLevel and RenderLevel.
 */
namespace DevicesAdapter
{
    class AndroidAdapterPlatform : AdapterPlatform
    {
        protected override void Init()
        {
            // The renderer is assigned before base.Init is called, so it is already set when base
            // initialization runs.
            adapterRenderer = new AndroidAdapterRenderer();
            base.Init();
        }

        protected sealed override void ResetBaseConfig()
        {
            base.ResetBaseConfig();
        }

        /// <summary>
        /// Returns -1 with no renderer, and 0 if either level is below 1. Examples: MemoryLevel 1
        /// with RenderLevel 3 gives 1, 2 with 3 gives 2, and the defaults of 2 and 2 give 1.
        /// </summary>
        public sealed override short GetPhoneQuality()
        {
            if (adapterRenderer == null)
            {
                return -1;
            }

            if (adapterRenderer.MemoryLevel < 1 || adapterRenderer.RenderLevel < 1)
            {
                return 0;
            }

            if (adapterRenderer.MemoryLevel < 2)
            {
                return 1;
            }
            if (adapterRenderer.RenderLevel > 2)
            {
                return 2;
            }
            return 1;
        }
    }
}
