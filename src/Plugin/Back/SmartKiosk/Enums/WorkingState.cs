namespace LormeDor.Plugin.Back.SmartKiosk.Enums
{
    /// <summary>
    /// Рабочее состояние
    /// </summary>
    public enum WorkingState
    {
        /// <summary>
        /// Тестирование
        /// </summary>
        Testing = 1,

        /// <summary>
        /// Экспонирование
        /// </summary>
        Exhibition = 5,

        /// <summary>
        /// Рабочий режим
        /// </summary>
        Full = 10,

        /// <summary>
        /// Предзаказы
        /// </summary>
        Preorder = 12,

        /// <summary>
        /// Заказы с столов
        /// </summary>
        TableStation = 15,
    }
}
