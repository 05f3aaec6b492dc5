// 替身: SysaTro.Lib 框架库的替代实现, 只含本模块调用的成员
namespace SysaTro.Lib.Utils.Core.Result
{
    public static class ResultModel
    {
        public static IResultModel<T> Success<T>(T data)
        {
            return new ResultModel<T> { Successful = true, Data = data };
        }

        public static IResultModel Success()
        {
            return Success<object>(null);
        }

        public static IResultModel Failed(string msg)
        {
            return new ResultModel<object> { Msg = msg };
        }
    }
}
