/*
 * Holds one outgoing frame's bytes, with an offset and size that the constructor sets to cover the
 * whole array.
 */
namespace DevOpt
{
    /// <summary>
    /// 一个待发送的数据帧
    /// </summary>
    public class DataFrame
    {
        /// <summary>
        /// 整帧数据(从0x55开始)
        /// </summary>
        public byte[] Data;
        public int Offset;
        public int Size;

        public DataFrame(byte[] data)
        {
            Data = data;
            Offset = 0;
            Size = data.Length;
        }
    }
}
