/*
 * Member values equal the data bit count, 7 or 8.
 */
namespace Com.DrasaRen.GiantOneSet.Common
{
    public enum UsartDataBits
    {
        SER_DATABITS_7 = 7,
        SER_DATABITS_8 = 8
    };
}
