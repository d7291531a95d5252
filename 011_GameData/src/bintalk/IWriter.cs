namespace bintalk
{
    /// <summary>
    /// 二进制数据写接口
    /// </summary>
    public interface IWriter
    {
        /// <summary>
        /// 将一段数据写到输出
        /// </summary>
        /// <param name="data">要写的数据块</param>
        void write(byte[] data);
    }
}
