/*
 * Pairs a double price with an int operation, with no behaviour.
 */
namespace EvnoLix
{
    public class WESPEitem
    {
        public double price;
        public int operation;
    }
}
