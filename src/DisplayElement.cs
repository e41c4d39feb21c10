namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    ///     Класс для свойства сообщения
    /// </summary>
    public class DisplayElement : IPropertyName
    {
        
        #region Конструкторы

        /// <summary>
        /// IsRequired starts false and Value starts null.
        /// </summary>
        public DisplayElement(bool isUsed)
        {
            IsUsed = isUsed;
            IsRequired = false;
        }
        /// <summary>
        /// Value is left null.
        /// </summary>
        public DisplayElement(bool isUsed, bool isRequired)
        {
            IsUsed = isUsed;
            IsRequired = isRequired;
        }


        /// <summary>
        /// IsRequired is left at its default of false.
        /// </summary>
        public DisplayElement(bool isUsed, string value)
        {
            IsUsed = isUsed;
            Value = value;
        }

        #endregion

        #region Свойства 
        
        /// <summary>
        ///     Использовать или нет свойство сообщения
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        ///     Используемое значение свойства сообщения
        /// </summary>
        public string Value { get; set; }

        public bool IsRequired { get; set; }
        #endregion

    }
}
