/*
 * Collects byte codes used as protocol or setting values: the FCC and ETSI regions, module types,
 * output channels, the password-auth switch, check modes, the M610 region codes and the M610
 * config enable flag.
 */
namespace MI610ThirdEdition.Constant
{
    class ConstantValue
    {
        /// <summary>
        /// FCC
        /// </summary>
        public const byte FCC = 1;
        /// <summary>
        /// ETSI
        /// </summary>
        public const byte ETSI = 2;
        
        public const byte LDBR_R2000 = 0x00;
        public const byte LDBR_R500 = 0x01;

        public const byte M610_MQ100 = 0x03;
        public const byte MY_COMPANY_R2000 = 0x02;

        public const byte OUTPUT_MODE_READER = 0x01;
        public const byte OUTPUT_MODE_WG = 0x02;
        public const byte OUTPUT_MODE_485 = 0x03;
        public const byte OUTPUT_MODE_TCP = 0x04;
        public const byte OUTPUT_MODE_232 = 0x05;

        public const byte PASSWORD_AUTH_OPEN = 0x01;
        public const byte PASSWORD_AUTH_CLOSE = 0x00;

        public const byte CHECK_MODULE_TYPE_AND_FREQUENCY = 0x00;
        public const byte CHECK_MODULE_TYPE = 0x01;

        /// <summary>
        /// These M610 region codes use different numbers from FCC and ETSI above. FCC is 1 there
        /// but 2 here, so the two sets can't be swapped.
        /// </summary>
        public const byte M610_FCC = 0x02;
        public const byte M610_ETSI = 0X03;

        public const byte ENABLE_M610_CONFIG = 0X01;
        public const byte DISABLE_M610_CONFIG = 0X00;
    }
}
