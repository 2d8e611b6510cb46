namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// The frequency region a reader reports over TCP: a region with a start and end channel, or
    /// region 4 with a user-defined start, interval and channel count.
    /// </summary>
    public class FrequencyRegionBean
    {
        public byte btRegion;
        public byte btUserDefineFrequencyInterval;
        public byte btUserDefineChannelQuantity;
        public byte btFrequencyStart;
        public byte btFrequencyEnd;
        public int nUserDefineStartFrequency;
    }
}
