namespace MobiTransfer.Common.Models
{
    /// <summary>
    /// Members take implicit values from 0 in declaration order (ERROR_SUCCESS = 0, ERROR_OTHERS =
    /// 1). Inserting or reordering shifts every later value, so stored integers would stop
    /// matching.
    /// </summary>
    public enum EnumErrorCode
    {
        /// <summary>
        /// 动作成功完成。
        /// </summary>
        ERROR_SUCCESS,
        /// <summary>
        /// 未知异常
        /// </summary>
        ERROR_OTHERS,
        /// <summary>
        /// 系统找不到指定的文件。
        /// </summary>
        ERROR_FILE_NOT_FOUND,
        /// <summary>
        /// 系统找不到指定的路径。
        /// </summary>
        ERROR_PATH_NOT_FOUND,
        /// <summary>
        /// 此函数不是在此操作系统上实现的，或者在当前配置中无法使用。
        /// </summary>
        ERROR_NOT_SUPPORTED,
        /// <summary>
        /// 拒绝访问文件
        /// </summary>
        ERROR_FILE_NOT_ACESS,
        /// <summary>
        /// 拒绝访问文件夹
        /// </summary>
        ERROR_PATH_NOT_ACCESS,
        /// <summary>
        /// 拒绝访问网络
        /// </summary>
        ERROR_INTERNET_NOT_ACCESS,
        /// <summary>
        /// 参数错误
        /// </summary>
        ERROR_INVALID_PARAMETER
    }
}
