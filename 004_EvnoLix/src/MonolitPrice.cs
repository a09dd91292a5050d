namespace EvnoLix
{
    /// <summary>
    /// Класс цены предложения
    /// </summary>
    public class MonolitPrice
    {
        /// <summary>
        /// Current and previous best ask and bid prices for one instrument.
        /// </summary>
        public double ask;
        public double bid;
        public double askLast;
        public double bidLast;
    }
}
