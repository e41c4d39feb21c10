namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Структура, для работы со свойствами при формировании сообщений
    /// </summary>
    public struct PropertyName  : IPropertyName
    {
        /// <summary>
        ///     Используется ли значение свойства в сообщении
        /// </summary>
        public bool IsUsed { get; set; }


        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="isUsed">Используется ли значение свойства в сообщении</param>
        public PropertyName(bool isUsed)
        {   
            IsUsed = isUsed;
        }
    }
}
