/*
 * Maps a module's hardware version string to the minimum and maximum transmit power, in dBm, that
 * the module allows. The version constants below are the only keys the switch recognises, and each
 * hardware version has a matching firmware version string.
 */
namespace MI610ThirdEdition.Bean
{
    class M610PowerRange
    {
        private int minPower;
        private int maxPower;

        public int getMaxPower() {
            return maxPower;
        }

        public void setMaxPower(int maxPower) {
            this.maxPower = maxPower;
        }

        public int getMinPower() {
            return minPower;
        }

        public void setMinPower(int minPower) {
            this.minPower = minPower;
        }

        /// <summary>
        /// The match is exact and case-sensitive. An unmatched or null version matches no case, so
        /// the returned range keeps both minimum and maximum at 0.
        /// </summary>
        public static M610PowerRange GetPowerRange(string hardwareVersion)
        {
            M610PowerRange powerRange = new M610PowerRange();
            switch (hardwareVersion)
            {
                case M610ModuleVersion.QM100_UM022_RF3225_HardwareVersion:
                    //QM100 Begin 19dBm-30dBm
                    powerRange.setMaxPower(30);
                    powerRange.setMinPower(19);
                    break;
                // For example, "QM100 30dBm V1.3.1" lands here and gives a range of 7 to 30.
                case M610ModuleVersion.QM100_UM024_SKY65111_HardwareVersion:
                    // QM100 UM024 7dBm - 30dBm
                    powerRange.setMaxPower(30);
                    powerRange.setMinPower(7);
                    break;
            }
            return powerRange;
        }
    }
   class M610ModuleVersion
   {
       public  const string QM100_UM022_RF3225_HardwareVersion = "QM100 30dBm V1.1";
       public  const string QM100_UM022_RF3225_FirmwareVersion = "V2.12";
       public const string QM100_UM024_SKY65111_HardwareVersion = "QM100 30dBm V1.3.1";
       public const string QM100_UM024_SKY65111_FirmwareVersion = "V2.4.2";
   }
}
