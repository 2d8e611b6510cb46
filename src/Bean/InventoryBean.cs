/*
 * Pairs a total read count with a row and column position.
 */
namespace MI610ThirdEdition.Bean
{
    class InventoryBean
    {
        public int totalReadCount;
        public int row;
        public int col;
    }
}
