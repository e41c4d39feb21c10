using System;

namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Устанвить статус технологии в ЕПГУ
    /// </summary>
    /// <returns></returns>
    public delegate string SetStatusEPGUSmev3Delegate(string pguId, string inspectorName, string comment, DateTime statusDate, long statusCode, int inspectorateCode);
}
