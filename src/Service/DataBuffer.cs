/*
 * Pairs an operation code with a byte array and a length. Length is stored as given and need not
 * equal Buffer.Length.
 */
using Norridex.ChassisMonitoring.Model;

namespace Norridex.ChassisMonitoring.Service
{
    public class DataBuffer
    {
        public OperationCode OpCode { get; set; }
        public byte[] Buffer { get; set; }
        public int Length { get; set; }
        public DataBuffer(OperationCode opcode, byte[] buffer, int length)
        {
            OpCode = opcode;
            Buffer = buffer;
            Length = length;
        }
    }
}
