// Stand-in for the maker's Commom.Helper library: only ConfigurationHelper.Get, which the
// library's settings classes call. It reads the running program's .config appSettings.
using System.Configuration;

namespace Commom.Helper
{
    public static class ConfigurationHelper
    {
        /// <summary>
        /// 读取程序配置appSettings中的值，没有该键时返回null
        /// </summary>
        public static string Get(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
