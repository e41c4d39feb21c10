using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Reflection helpers that look up attributes by the runtime type of a sample attribute
    /// instance. The instance's own property values are never compared.
    /// </summary>
    public class CheckAttribute
    {
        /// <summary>
        /// Matches only the exact attribute type declared directly on classType. A subclass of the
        /// attribute type does not match, and inherit is false, so attributes inherited from base
        /// classes are not seen.
        /// </summary>
        public bool IsHasAttribute(System.Type classType, System.Attribute attribute)
        {
            //Перебор атрибутов
            foreach (System.Attribute attributeFromSource in classType.GetCustomAttributes(false))
            {
                //Если атрибут искомого типа
                if (attribute.GetType().IsEquivalentTo(attributeFromSource.GetType()))
                    return true;
            }
            return false;
        }

        public List<System.Type> GetTypesWithAttribute(List<System.Type> listTypes, System.Attribute attribute)
        {
            //Список типов с атрибутом
            List<System.Type> listTypeWithAttribute = new List<System.Type>();
            //Перебор и проверка типов на атрибут
            foreach (System.Type t in listTypes)
            {
                //Если тип с атрибутом то записываем его
                if (this.IsHasAttribute(t, attribute))
                    listTypeWithAttribute.Add(t);
            }
            return listTypeWithAttribute;
        }

        /// <summary>
        /// Tests only the immediate BaseType of each type, under the same exact-type, non-inherited
        /// rules, so an attribute on a grandparent class is not found.
        /// </summary>
        public List<System.Type> GetTypesWithAttributeInBaseClass(List<System.Type> listTypes, System.Attribute attribute)
        {
            //Список типов с атрибутом
            List<System.Type> listTypeWithAttribute = new List<System.Type>();
            //Перебор и проверка типов на атрибут
            foreach (System.Type t in listTypes)
            {
                //Если тип с атрибутом то записываем его
                if (this.IsHasAttribute(t.BaseType, attribute))
                    listTypeWithAttribute.Add(t);
            }
            return listTypeWithAttribute;
        }

        /// <summary>
        /// Возвращает те строковые поля объекта domainObject, у которых нет TypeAttribute
        /// (которые требуется перевести к верхнему регистру)
        /// </summary>
        /// <param name="domainObject">Валидируемый объект</param>
        /// <param name="attribute">TypeAttribute</param>
        /// <returns>Массив подходящих строковых свойств</returns>
        public IEnumerable<PropertyInfo> GetPropertiesStringForUpperCase(object domainObject, System.Attribute attribute)
        {
            // An attribute on the object's class excludes every property and gives an empty list.
            // Otherwise the result is lazy: the setter check and the current-value check run on
            // each enumeration, so values changed afterwards affect what is yielded.
            if (IsHasAttribute(domainObject.GetType(), attribute))
                return new List<PropertyInfo>();
            else
                return
                    GetFieldsByIsNotAttribute(domainObject, attribute)
                        .Where(
                            x =>
                            x.PropertyType == typeof(string) && x.GetSetMethod(false) != null &&
                            !string.IsNullOrEmpty(x.GetValue(domainObject, null) as string));
        }

        public System.Reflection.PropertyInfo[] GetFieldsByIsNotAttribute(object domainObject, System.Attribute attribute)
        {
            System.Type t = domainObject.GetType();

            System.Type checkType = attribute.GetType();


            // Attribute.IsDefined also matches subclasses of the attribute type, unlike the exact
            // comparison in IsHasAttribute. GetProperties returns public instance and static
            // properties.
            return
                t.GetProperties()
                    .Where(x => !attribute.GetType().IsEquivalentTo(x.GetType()))
                    .Where(x => !System.Attribute.IsDefined(x, checkType, false))
                    .ToArray();
        }

        public System.Reflection.PropertyInfo[] GetFieldsByIsAttribute(object domainObject, System.Attribute attribute)
        {
            System.Type t = domainObject.GetType();

            System.Type checkType = attribute.GetType();

            // Same IsDefined rule: derived attribute types count, and inherit is false.
            return
                t.GetProperties()
                 .Where(x => System.Attribute.IsDefined(x, checkType, false))
                    .ToArray();
        }


        /// <summary>
        /// Возвращает строковые свойства типов с нужными аттрибутами
        /// </summary>
        /// <param name="listTypes">Типы</param>
        /// <param name="attribute">TypeAttribute</param>
        /// <returns>список свойств</returns>
        public IEnumerable<System.Reflection.PropertyInfo> GetPropertiesTypesWithAttribute(List<System.Type> listTypes, System.Attribute attribute)
        {

            //Список с полями которые содержат атрибут
            List<PropertyInfo> listPropertiesWithAttribute = new List<PropertyInfo>();

            //Перебор типов
            foreach (System.Type t in listTypes)
            {
                //Перебор полей
                foreach (PropertyInfo p in
                    t.GetProperties().Where(x => x.PropertyType == typeof(string)))
                {
                    //перебор атрибутов
                    foreach (object attributeFromSource in p.GetCustomAttributes(false))
                    {
                        //Если атрибуты искомого типы то добавляем их в список
                        if (attribute.GetType().IsEquivalentTo(attributeFromSource.GetType()))
                            listPropertiesWithAttribute.Add(p);
                    }

                }
            }
            // A property is added once per matching attribute instance, so an attribute applied
            // several times to one property yields duplicates. Only string-typed properties are
            // examined.
            return listPropertiesWithAttribute;
        }

        /// <summary>
        /// Возвращает публичные свойства объекта
        /// </summary>
        /// <param name="domainObject">доменный объект</param>
        /// <returns></returns>
        public IEnumerable<PropertyInfo> GetProperties(object domainObject)
        {
            return domainObject.GetType().GetProperties();
        }
    }
}
