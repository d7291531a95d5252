using System;

/// <summary>
/// Marks a NetReceiver method as the handler of an opcode: ResponseType is the message class the
/// packet body holds. NetReceiver's files write it both as [PacketHandler(...)] and as
/// [PacketHandlerAttribute(...)], with the opcode as PacketOpcode or as int.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class PacketHandlerAttribute : Attribute
{
    public PacketOpcode Opcode { get; private set; }
    public Type ResponseType { get; private set; }

    public PacketHandlerAttribute(PacketOpcode opcode, Type responseType)
    {
        Opcode = opcode;
        ResponseType = responseType;
    }

    public PacketHandlerAttribute(int opcode, Type responseType)
        : this((PacketOpcode)opcode, responseType)
    {
    }
}
