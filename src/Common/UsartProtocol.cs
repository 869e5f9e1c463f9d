/*
 * Values 0 and 1 match the protocol values stored in Constant.commProtocol.
 */
namespace Com.DrasaRen.GiantOneSet.Common
{
    public enum UsartProtocol
    {
        SER_PROTOCOL_MODBUS_RTU = 0,
        SER_PROTOCOL_MODBUS_ASCII = 1
    };
}
