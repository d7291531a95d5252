namespace bintalk
{
    /// <summary>
    /// 二进制数据读取接口
    /// </summary>
    public interface IReader
    {
        /// <summary>
        /// 读取size大小的一段字节，返回值指示是否读取成功
        /// </summary>
        /// <param name="size">要读取几个字节</param>
        /// <param name="data">读取出来的数据</param>
        /// <param name="startId">读取开始位置，一般初始化为0</param>
        /// <returns>是否读取成功</returns>
        bool read(uint size, out byte[] data, out int startId);
    }
}
