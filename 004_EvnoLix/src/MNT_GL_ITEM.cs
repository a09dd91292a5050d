namespace EvnoLix
{
    /// <summary>
    /// Объект стакана котировок
    /// </summary>
    public class MNT_GL_ITEM
    {
        /// <summary>
        /// Цена для данной записи стакана
        /// </summary>
        public double Price;
        /// <summary>
        /// Объем для данной записи стакана
        /// </summary>
        public int Vol;
    }
}
