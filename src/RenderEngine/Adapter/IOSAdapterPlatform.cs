/*
 * The iOS platform creates the iOS renderer and then runs base initialization. It rates the phone
 * from RenderLevel alone.
 */
using UnityEngine;

namespace DevicesAdapter.RenderEngine.Adapter
{
    class IOSAdapterPlatform : AdapterPlatform
    {
        protected override void Init()
        {
            adapterRenderer = new IosAdapterRenderer();
            base.Init();
        }

        public sealed override short GetPhoneQuality()
        {
            if (adapterRenderer == null)
            {
                return -1;
            }

            // Levels 0 and 1 give 0, level 2 gives 1 and level 3 gives 2. Any other value,
            // including negative numbers or values above 3, gives 1. Unlike Android, MemoryLevel
            // is ignored.
            switch (adapterRenderer.RenderLevel)
            {
                case 0:
                case 1:
                    return 0;
                case 2:
                    return 1;
                case 3:
                    return 2;
                default:
                    return 1;
            }
        }

        protected sealed override void ResetBaseConfig()
        {
            base.ResetBaseConfig();
        }

      

    }
}
