using System;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary>
    /// Адрес регистрации
    /// </summary>
    public class AddressView
    {
        /// <summary>
        /// Страна
        /// </summary>
        /// <value>
        /// Страна.
        /// </value>
        public string Country { get; internal set; }

        /// <summary>
        /// Индекс
        /// </summary>
        /// <value>
        /// Индекс.
        /// </value>
        public string TempPostalCode { get; internal set; }

        /// <summary>
        /// Регион
        /// </summary>
        /// <value>
        /// Регион.
        /// </value>
        public string Region { get; internal set; }

        /// <summary>
        /// Район региона
        /// </summary>
        /// <value>
        /// Район региона.
        /// </value>
        public string RegionDistrict { get; internal set; }

        /// <summary>
        /// Город
        /// </summary>
        /// <value>
        /// Город.
        /// </value>
        public string City { get; internal set; }

        /// <summary>
        /// Район города
        /// </summary>
        /// <value>
        /// Район города.
        /// </value>
        public string CityDistrict { get; internal set; }

        /// <summary>
        /// Сельское поселение
        /// </summary>
        /// <value>
        /// Сельское поселение.
        /// </value>
        public string RuralSettlement { get; internal set; }

        /// <summary>
        /// Деревня
        /// </summary>
        /// <value>
        /// Деревня.
        /// </value>
        public string Village { get; internal set; }

        /// <summary>
        /// Улица
        /// </summary>
        /// <value>
        /// Улица.
        /// </value>
        public string Street { get; internal set; }

        /// <summary>
        /// План структуры
        /// </summary>
        /// <value>
        /// План структуры.
        /// </value>
        public string PlanStructure { get; internal set; }

        /// <summary>
        /// Дом
        /// </summary>
        /// <value>
        /// Дом.
        /// </value>
        public string House { get; internal set; }

        /// <summary>
        /// Строение\корпус
        /// </summary>
        /// <value>
        /// Строение\корпус.
        /// </value>
        public string Building { get; internal set; }

        /// <summary>
        /// Помещение
        /// </summary>
        /// <value>Помещение.</value>
        public string Room { get; internal set; }
    }

    /// <summary>
    /// Birth place components, filled by AddressParser.BirthPlace in this order: country, region,
    /// region district, city, village.
    /// </summary>
    public class BirthPlaceView
    {
        /// <summary>
        /// Страна
        /// </summary>
        /// <value>
        /// Страна.
        /// </value>
        public string Country { get; internal set; }

        /// <summary>
        /// Регион
        /// </summary>
        /// <value>
        /// Регион.
        /// </value>
        public string Region { get; internal set; }

        /// <summary>
        /// Район регион
        /// </summary>
        /// <value>
        /// Район регион.
        /// </value>
        public string RegionDistrict { get; internal set; }

        /// <summary>
        /// Город
        /// </summary>
        /// <value>
        /// Город.
        /// </value>
        public string City { get; internal set; }

        /// <summary>
        /// Деревня
        /// </summary>
        /// <value>
        /// Деревня.
        /// </value>
        public string Village { get; internal set; }
    }


    /// <summary>
    /// Парсер адреса
    /// </summary>
    public static class AddressParser
    {
        /// <summary>
        /// Распарсить адрес
        /// </summary>
        /// <param name="address">Адрес.</param>
        /// <returns>Представление адреса</returns>
        public static AddressView Address(string address)
        {
            // Parts are positional and not trimmed, so text after a comma keeps its leading space.
            // Null input gives a view with every field null; an empty string gives one empty part,
            // stored in Country.
            string[] addrParts = address?.Split(',');
            var addr = new AddressView();

            for (var i = 0; i < addrParts?.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        addr.Country = addrParts[i];
                        break;
                    case 1:
                        addr.TempPostalCode = addrParts[i];
                        break;
                    case 2:
                        addr.Region = addrParts[i];
                        break;
                    case 3:
                        addr.RegionDistrict = addrParts[i];
                        break;
                    case 4:
                        addr.City = addrParts[i];
                        break;
                    case 5:
                        addr.CityDistrict = addrParts[i];
                        break;
                    case 6:
                        // From index 6 on, the count of parts decides the layout. With fewer than
                        // 12 parts: village, street, house, building, room. With exactly 12: rural
                        // settlement, village, street, house, building, room. With exactly 13: as
                        // for 12, with plan structure inserted before street.
                        if (addrParts.Length >= 12) addr.RuralSettlement = addrParts[i];
                        else addr.Village = addrParts[i];
                        break;
                    case 7:
                        if (addrParts.Length >= 12) addr.Village = addrParts[i];
                        else addr.Street = addrParts[i];
                        break;
                    case 8:
                        // Index 8 holds plan structure only with 13 parts, street with 12, and
                        // house otherwise.
                        if (addrParts.Length == 13) addr.PlanStructure = addrParts[i];
                        else if (addrParts.Length == 12) addr.Street = addrParts[i];
                        else addr.House = addrParts[i];
                        break;
                    case 9:
                        if (addrParts.Length == 13) addr.Street = addrParts[i];
                        else if (addrParts.Length == 12) addr.House = addrParts[i];
                        else addr.Building = addrParts[i];
                        break;
                    case 10:
                        if (addrParts.Length == 13) addr.House = addrParts[i];
                        else if (addrParts.Length == 12) addr.Building = addrParts[i];
                        else addr.Room = addrParts[i];
                        break;
                    case 11:
                        // With 12 parts index 11 is the room; with 13 it is the building, and the
                        // room follows at 12.
                        if (addrParts.Length == 13) addr.Building = addrParts[i];
                        else addr.Room = addrParts[i];
                        break;
                    // Parts beyond index 12 have no case and are dropped.
                    case 12:
                        addr.Room = addrParts[i];
                        break;
                }
            }
            return addr;
        }
        /// <summary>
        /// Разбор компонентов адреса.
        /// </summary>
        /// <param name="birthPlace">Адрес</param>
        /// <returns></returns>
        public static BirthPlaceView BirthPlace(string birthPlace)
        {
            // The limit of 5 keeps any further commas inside the last part: "a,b,c,d,e,f" puts
            // "e,f" in Village.
            string[] addrParts = birthPlace?.Split(new[] { ',' }, 5);
            var addr = new BirthPlaceView();

            // Fewer than five parts leave the later fields null.
            for (var i = 0; i < addrParts?.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        addr.Country = addrParts[i];
                        break;
                    case 1:
                        addr.Region = addrParts[i];
                        break;
                    case 2:
                        addr.RegionDistrict = addrParts[i];
                        break;
                    case 3:
                        addr.City = addrParts[i];
                        break;
                    case 4:
                        addr.Village = addrParts[i];
                        break;
                }
            }
            return addr;
        }
    }
}
