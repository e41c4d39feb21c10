namespace IS.DaldeNia.Platform.Common
{
   /// <summary>
   /// Holds word forms for a currency's main and fractional units; male marks masculine gender.
   /// </summary>
   internal struct CurrencyInfo
    {
        //мужской род
        public bool male;
        //рубль
        public string seniorOne;
        //рубля
        public string seniorTwo;
        //рублей
        public string seniorFive;
        //копейка
        public string juniorOne;
        //копейки
        public string juniorTwo;
        //копеек
        public string juniorFive;
    }
}
