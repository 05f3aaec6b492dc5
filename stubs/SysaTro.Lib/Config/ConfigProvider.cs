// 替身: SysaTro.Lib 框架库的替代实现, 按类型名读取配置节, 没有时返回新实例
using Microsoft.Extensions.Configuration;
using SysaTro.Lib.Config.Abstractions;

namespace SysaTro.Lib.Config
{
    public class ConfigProvider : IConfigProvider
    {
        private readonly IConfiguration _configuration;

        public ConfigProvider(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public T Get<T>() where T : class, new()
        {
            return _configuration.GetSection(typeof(T).Name).Get<T>() ?? new T();
        }
    }
}
