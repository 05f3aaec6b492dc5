// 替身: SysaTro.Lib 框架库的替代实现, 只含本模块调用的成员
namespace SysaTro.Lib.Utils.Core.Result
{
    public class ResultModel<T> : IResultModel<T>
    {
        public bool Successful { get; set; }
        public string Msg { get; set; }
        public T Data { get; set; }
    }
}
