namespace IS.DaldeNia.Platform.Common
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Класс мапинга значения по списку
    /// </summary>
    /// <typeparam name="T">Тип значения в списке</typeparam>
    public class ListMapper<T> : IListMapper<T>
        where T : struct
    {
        /// <summary>
        /// Конструктор, который принимает список и значение по умолчанию
        /// </summary>
        /// <param name="mapList">Список</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        public ListMapper(List<T> mapList, T? defaultValue = null)
        {
            // The list is kept by reference, so later changes to it affect mapping; a null list
            // fails only when Map is called.
            this.mapList = mapList;
            this.commonDefaultValue = defaultValue;
        }

        /// <summary>
        /// Значение по умолчанию для списка
        /// </summary>
        protected T? commonDefaultValue { get; set; }

        /// <summary>
        /// Список для мапинга
        /// </summary>
        protected List<T> mapList { get; set; }

        /// <summary>
        /// Метод мапинга входного значения в выходное по списку
        /// </summary>
        /// <param name="val">Входное значение</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        /// <returns>Значение результата</returns>
        public virtual T Map(T? val, T? defaultValue = null)
        {
            // Every failure, including the ApplicationExceptions thrown below, is wrapped again,
            // so the specific message is only in InnerException.
            try
            {
                if (this.mapList == null)
                    throw new ApplicationException("Передан пустой list!");

                if (val == null)
                {
                    // The per-call default takes precedence over the constructor default; with
                    // both null the call fails.
                    if (defaultValue != null)
                        return defaultValue.Value;

                    if (this.commonDefaultValue != null)
                        return this.commonDefaultValue.Value;

                    throw new ApplicationException("Передано пустое значение val для маппинга!");
                }

                // Contains uses default equality and scans the list linearly.
                if (!this.mapList.Contains(val.Value))
                {
                    if (defaultValue != null)
                        return defaultValue.Value;

                    if (this.commonDefaultValue != null)
                        return this.commonDefaultValue.Value;

                    throw new ApplicationException($"Значение {val} не найдено в списке {this.GetType().Name}.");
                }

                // A value found in the list is returned unchanged.
                return val.Value;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Ошибка при поиске значения в справочнике УСМТ (с значением по умолчанию)!", ex);
            }
        }
    }
}
