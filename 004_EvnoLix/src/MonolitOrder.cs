namespace EvnoLix
{
    /// <summary>
    /// Класс оформления заявки
    /// </summary>
    public class MonolitOrder
    {
        /// <summary>
        /// Order record holding total and remaining quantity, price, operation and number.
        /// </summary>
        public int kol;
        public int ost;
        public double price;
        public int operation;
        public int number;
    }
}
