/*
 * Names the single-byte command codes for real-time inventory, setting the work antenna and
 * reading the frequency region.
 */
namespace MI610ThirdEdition.Bean
{
    class UHFCommandBean
    {
        public const byte CMD_REAL_TIME_INVENTORY =   0x89;
        public const byte CMD_SET_WORK_ANTENNA =      0x74;
        public const byte CMD_GET_FREQUENCY_REGION =  0x79;
    }
}
