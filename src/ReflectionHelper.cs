using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace IS.DaldeNia.Platform.Common
{
    public static class ReflectionHelper
    {
        public static string GetPropertyName<T>(Expression<Func<T, string>> action)
        {
            return GetPropertyName<T, string>(action);
        }

        public static string GetPropertyName<T>(Expression<Func<T, long>> action)
        {
            return GetPropertyName<T, long>(action);
        }

        public static string GetPropertyName<T>(Expression<Func<T, DateTime?>> action)
        {
            return GetPropertyName<T, DateTime?>(action);
        }

        public static string GetPropertyName<T, T1>(Expression<Func<T, T1>> action)
        {
            return ((MemberExpression)((action.Body as UnaryExpression)?.Operand ?? action.Body)).Member.Name;
        }

        /// <summary>
        /// Проверка является ли тип простым(т.е. не коллекция и не объект) - http://stackoverflow.com/a/29934256
        /// </summary>
        public static bool IsSimpleType(this Type type)
        {
            return
                type.IsValueType ||
                type.IsPrimitive ||
                new[]
                {
                    typeof(String),
                    typeof(Decimal),
                    typeof(DateTime),
                    typeof(DateTimeOffset),
                    typeof(TimeSpan),
                    typeof(Guid)
                }.Contains(type) ||
                Convert.GetTypeCode(type) != TypeCode.Object;
        }

        /// <summary>
        /// Сравнение двух объектов (только по полям IsSimpleType)
        /// </summary>
        /// <param name="one">Объект сравнения 1</param>
        /// <param name="two">Объект сравнения 2</param>
        /// <param name="excludeFields">Некоторые свойства, которые не нужно смотреть</param>
        /// <returns>True - если объекты равны, False - если не равны</returns>
        public static bool ObjectsEqual(object one, object two, string[] excludeFields = null)
        {
            try
            {
                if (one == null)
                    throw new ApplicationException("Объект №1 = null");

                if (two == null)
                    throw new ApplicationException("Объект №2 = null");

                if (one.GetType() != two.GetType())
                    throw new ApplicationException(string.Format("Попытка сравнить объекты разных типов: {0} и {1}.", one.GetType().Name,two.GetType().Name));

                var properties = one.GetType().GetProperties().Where(x => x.PropertyType.IsSimpleType() && x.GetIndexParameters().Length == 0).ToList();

                if (excludeFields != null)
                    foreach (var exclude in excludeFields)
                    {
                        var removeProperty = properties.Where(x => x.Name == exclude).FirstOrDefault();
                        if (removeProperty != default(PropertyInfo))
                            properties.Remove(removeProperty);
                    }

                bool result = true;

                foreach (PropertyInfo p in properties)
                {
                    object valOne = p.GetValue(one, null);
                    object valTwo = p.GetValue(two, null);

                    if(valOne == null && valTwo == null)
                        continue;

                    if (valOne == null && valTwo != null || valTwo == null && valOne != null || !valOne.Equals(valTwo))
                    {
                        result = false;
                        break;
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка при сравнении объектов.", e);
            }
        }
    }
}
