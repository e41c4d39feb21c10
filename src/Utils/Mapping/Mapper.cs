/*
 * Copies the readable and writable properties of value type or string, looked up on the static
 * type T, from source to destination. Properties of other reference types keep their old values,
 * and any failure is rethrown wrapped in an Exception.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IS.DaldeNia.Platform.Common.Utils.Mapping
{
    public static class Mapper
    {
        public static void CopyObjectProperties<T>(T source, T destination)
        {
            try
            {
                var propertiesToCopy = typeof (T).GetProperties().Where(x => x.CanRead && x.CanWrite && (!x.PropertyType.IsClass || x.PropertyType == typeof(string))).ToList();
                foreach (var item in propertiesToCopy)
                {
                    item.SetValue(destination, item.GetValue(source, null), null);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при копировании свойств объекта.", ex);
            }
        }
    }
}
