using UnityEngine;

namespace DevicesAdapter
{
    /// <summary>
    /// 机型适配配置，按 AdapterConst 中的 key 读取
    /// </summary>
    class AdapterInfo
    {
        /// <summary>
        /// 读取 PlayerPrefs 中该 key 保存的值，没有则返回默认值
        /// </summary>
        public int GetInt(string key, int defaultValue)
        {
            // A missing key returns defaultValue, so callers keep their current value.
            return PlayerPrefs.GetInt(key, defaultValue);
        }
    }
}
