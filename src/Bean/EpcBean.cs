/*
 * Holds an EPC as a byte array together with an integer count.
 */
namespace MI610ThirdEdition.Bean
{
    class EpcBean
    {
        public byte[] epc;
        public int count;
    }
}
