namespace IS.DaldeNia.Platform.Common
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Класс мапинга значения по словарю
    /// </summary>
    /// <typeparam name="T">Входной тип значения</typeparam>
    /// <typeparam name="T1">Выходной тип значения</typeparam>
    public class DictionaryMapper<T, T1> : IDictionaryMapper<T, T1>
    {
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public DictionaryMapper()
        {
        }

        /// <summary>
        /// Конструктор, который принимает словарь и значение по умолчанию
        /// </summary>
        /// <param name="mapDictionary">Словарь пар значений</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        public DictionaryMapper(Dictionary<T, T1> mapDictionary, T1 defaultValue)
        {
            this.mapDictionary = mapDictionary;
            this.commonDefaultValue = defaultValue;
            // For a value-type T1 the default is never null, so this is always true, and misses
            // return the default instead of throwing.
            this.hasCommonDefaultValue = defaultValue != null;
        }

        /// <summary>
        /// Конструктор, который принимает словарь
        /// </summary>
        /// <param name="mapDictionary">Словарь пар значений</param>
        public DictionaryMapper(Dictionary<T, T1> mapDictionary)
        {
            // No common default is set here, so a null or unknown key makes Map(val) throw.
            this.mapDictionary = mapDictionary;
        }

        /// <summary>
        /// Значение по умолчанию для словаря
        /// </summary>
        protected T1 commonDefaultValue { get; set; }

        /// <summary>
        /// Задано ли значение по умолчанию (для типов-значений commonDefaultValue не бывает null)
        /// </summary>
        private bool hasCommonDefaultValue;

        /// <summary>
        /// Словарь для мапинга
        /// </summary>
        public Dictionary<T, T1> mapDictionary { get; set; }

        /// <summary>
        /// Метод мапинга входного значения в выходное по словарю
        /// </summary>
        /// <param name="val">Входное значение</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        /// <exception cref="ApplicationException">Значение val не найдено в словаре и значение commonDefaultValue - null</exception>
        /// <returns>Значение результата</returns>
        public virtual T1 Map(T val, T1 defaultValue)
        {
            try
            {
                // A null per-call default defers to Map(val) and its common default.
                if (defaultValue == null)
                    return this.Map(val);

                // Checked before ContainsKey, which throws on a null key.
                if (val == null)
                    return defaultValue;

                if (!this.mapDictionary.ContainsKey(val))
                    return defaultValue;

                return this.mapDictionary[val];

            }
            catch (Exception ex)
            {
                // Every failure, including those from Map(val), is wrapped again here, so the
                // original message may sit two levels deep in InnerException.
                throw new ApplicationException($"Ошибка при поиске значения {val} в справочнике (с значением по умолчанию)!", ex);
            }
        }

        /// <summary>
        /// Метод мапинга входного значения в выходное по словарю
        /// </summary>
        /// <param name="val">Входное значение</param>
        /// <returns>Значение результата</returns>
        /// <exception cref="ApplicationException">Значение val не найдено в словаре и значение commonDefaultValue - null</exception>
        public virtual T1 Map(T val)
        {
            try
            {
                if (this.mapDictionary == null)
                    throw new ApplicationException("Передан пустой mapDictionary!");

                if (val == null)
                    if (this.hasCommonDefaultValue)
                        return this.commonDefaultValue;
                    else
                        throw new ApplicationException("Передано пустое значение val для маппинга!");

                if (!this.mapDictionary.ContainsKey(val))
                    if (this.hasCommonDefaultValue)
                        return this.commonDefaultValue;
                    else
                        throw new ApplicationException($"Значение {val} не найдено в mapDictionary {this.GetType().Name}.");

                return this.mapDictionary[val];
            }
            catch (Exception ex)
            {
                // The ApplicationExceptions thrown above are caught and wrapped again, so the
                // specific reason is in InnerException.
                throw new ApplicationException($"Ошибка при поиске значения {val} в справочнике!", ex);
            }
        }
    }
}
