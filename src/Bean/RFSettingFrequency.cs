namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// One country's channel plan: iGrade channels, iSkip kHz apart, the first at dwFreq kHz.
    /// </summary>
    public class RFSettingFrequency
    {
        public int iGrade;
        public int iSkip;
        public int dwFreq;

        public RFSettingFrequency()
        {
        }

        public RFSettingFrequency(int grade, int skip, int freq)
        {
            iGrade = grade;
            iSkip = skip;
            dwFreq = freq;
        }
    }

    /// <summary>
    /// The channel plans of the 25 countries, by country index.
    /// </summary>
    public static class FreqCountry
    {
        public static readonly RFSettingFrequency[] FreqCountrys =
        {
            new RFSettingFrequency(16, 250, 920125),   // 0 China
            new RFSettingFrequency(50, 500, 902750),   // 1 USA
            new RFSettingFrequency(4, 600, 865700),    // 2 Europe
            new RFSettingFrequency(16, 250, 920625),   // 3 Australia
            new RFSettingFrequency(32, 200, 917100),   // 4 Korea
            new RFSettingFrequency(6, 200, 916800),    // 5 Japan
            new RFSettingFrequency(16, 250, 920625),   // 6 Singapore
            new RFSettingFrequency(16, 250, 920625),   // 7 Hong Kong
            new RFSettingFrequency(16, 250, 922250),   // 8 Taiwan
            new RFSettingFrequency(16, 250, 920125),   // 9 Malaysia
            new RFSettingFrequency(8, 250, 920625),    // 10 Thailand
            new RFSettingFrequency(16, 250, 920625),   // 11 Indonesia
            new RFSettingFrequency(16, 250, 920125),   // 12 Vietnam
            new RFSettingFrequency(10, 500, 920250),   // 13 New Zealand
            new RFSettingFrequency(4, 600, 865700),    // 14 India
            new RFSettingFrequency(4, 600, 865700),    // 15 South Africa
            new RFSettingFrequency(7, 200, 866300),    // 16 Russia
            new RFSettingFrequency(16, 250, 920125),   // 17 Philippines
            new RFSettingFrequency(50, 500, 902750),   // 18 Canada
            new RFSettingFrequency(50, 500, 902750),   // 19 Mexico
            new RFSettingFrequency(16, 250, 920125),   // 20 Peru
            new RFSettingFrequency(16, 250, 915125),   // 21 Chile
            new RFSettingFrequency(35, 500, 902750),   // 22 Brazil: OnCbnSetFre lists three fixed channels first
            new RFSettingFrequency(24, 500, 915250),   // 23 Argentina
            new RFSettingFrequency(4, 600, 865700)     // 24 Israel
        };
    }
}
