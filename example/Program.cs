/*
 * Command-line demo that builds a device state from its arguments and shows what the adapter
 * derives from it. All arguments are stored before Create, because Create is where the platform
 * choice and the stored settings take effect. It then prints the chosen quality levels and the
 * engine settings that result, moves the scene level, and fires the decal and x-ray callbacks of a
 * separate Android renderer.
 */
using System;
using UnityEngine;

namespace DevicesAdapter.Example
{
    /// <summary>
    /// 示例：dotnet run --project example -- [ios] [Key=Value ...]
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            Application.platform = RuntimePlatform.Android;
            foreach (string arg in args)
            {
                // "RenderLevel=3" splits into two parts and parses to 3, while "RenderLevel=x" or
                // "a=b=c" fall through to the usage message and exit code 1.
                string[] pair = arg.Split('=');
                int value;
                if (arg == "ios")
                {
                    Application.platform = RuntimePlatform.IPhonePlayer;
                }
                else if (pair.Length == 2 && int.TryParse(pair[1], out value))
                {
                    // 按 AdapterConst 的 key 保存配置
                    PlayerPrefs.SetInt(pair[0], value);
                }
                else
                {
                    Console.WriteLine("usage: [ios] [Key=Value ...], e.g. ios RenderLevel=3 SceneLevel=1");
                    return 1;
                }
            }

            IAdapterPlatform platform = IAdapterPlatform.Create();
            Console.WriteLine("platform: " + platform.GetType().Name);
            Console.WriteLine("phone quality: " + platform.GetPhoneQuality());
            Console.WriteLine("render quality: " + platform.GetRenderQuality());
            Console.WriteLine("Shader.globalMaximumLOD: " + Shader.globalMaximumLOD);
            Console.WriteLine("QualitySettings.antiAliasing: " + QualitySettings.antiAliasing);
            Console.WriteLine("QualitySettings.masterTextureLimit: " + QualitySettings.masterTextureLimit);
            Console.WriteLine("QualitySettings.skinWeights: " + QualitySettings.skinWeights);

            platform.RefreshLevel(SceneLevel.SceneLevel4);
            Console.WriteLine("render quality after RefreshLevel(SceneLevel4): " + platform.GetRenderQuality());

            // This renderer is not the platform's own; it only shows that each setter hands its
            // new value to the matching callback.
            AdapterRenderer renderer = new AndroidAdapterRenderer();
            renderer.sceneDecalsCallback = effect => Console.WriteLine("sceneDecalsCallback: " + effect);
            renderer.xRayEffectCallback = effect => Console.WriteLine("xRayEffectCallback: " + effect);
            renderer.SceneDecals = false;
            renderer.XRayEffect = false;
            return 0;
        }
    }
}
