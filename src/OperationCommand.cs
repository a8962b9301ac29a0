namespace _PcSoftWare
{
    /// <summary>One DL/T 645-2007 command of the send queue.</summary>
    public struct OperationCommand645
    {
        public string type;       // 读 or 写
        public string name;
        public string address;    // 12 digits
        public string dataInfo;   // DI, 8 hex digits
        public string unit;
        public string password;   // 2-digit level, then the password
        public byte[] dataValue;  // value bytes, offset already added
    }

    /// <summary>One Modbus RTU command of the send queue.</summary>
    public struct OperationCommandModbus
    {
        public string name;
        public string RegisterAddress;  // 4 hex digits
        public string RegisterLength;   // 4 hex digits
        public string Unit;
        public string writeValue;       // hex digits of the registers written
        public byte address;
        public byte Func;
    }
}
