using System;
using System.Collections.Generic;
using NPetrovich;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Класс для работы со склонениями должности
    /// </summary>
    public class PostCaseHelper
    {
        /// <summary>
        /// Получить родительный падеж должности из полной должности
        /// </summary>
        /// <param name="post">Полная должность</param>
        /// <returns>Должность в родительном падеже</returns>
        public static string GetGenitive(string post)
        {
            return getCase(post, NPetrovich.Case.Genitive);
        }

        /// <summary>
        /// Получить дательный падеж должности из полной должности
        /// </summary>
        /// <param name="post">Полная должность</param>
        /// <returns>Должность в дательном падеже</returns>
        public static string GetDative(string post)
        {
            return getCase(post, NPetrovich.Case.Dative);
        }

        /// <summary>
        /// Получить творительный падеж должности из полной должности
        /// </summary>
        /// <param name="post">Полная должность</param>
        /// <returns>Должность в творительном падеже</returns>
        public static string GetInstrumental(string post)
        {
            return getCase(post, NPetrovich.Case.Instrumental);
        }

        private static Dictionary<string, Dictionary<Case, string>> caseDictionary = new Dictionary<string, Dictionary<Case, string>>()
        {            
           
            //Должности
            { "главный государственный инженер-инспектор", new Dictionary<Case, string>(){
                {Case.Genitive, "главного государственного инженера-инспектора"},
                {Case.Dative,  "главному государственному инженеру-инспектору"},
                {Case.Instrumental, "главным государственным инженером-инспектором"}
            }},
            { "инженер-инспектор", new Dictionary<Case, string>(){
                {Case.Genitive, "инженера-инспектора"},
                {Case.Dative,  "инженеру-инспектору"},
                {Case.Instrumental, "инженером-инспектором"}
            }},
                                    
            { "первый заместитель", new Dictionary<Case, string>(){
                {Case.Genitive, "первого заместителя"},
                {Case.Dative,  "первому заместителю"},
                {Case.Instrumental, "первым заместителем"}
            }},
            { "ведущий специалист", new Dictionary<Case, string>(){
                {Case.Genitive, "ведущего специалиста"},
                {Case.Dative,  "ведущему специалисту"},
                {Case.Instrumental, "ведущим специалистом"}
            }},
            { "главный специалист", new Dictionary<Case, string>(){
                {Case.Genitive, "главного специалиста"},
                {Case.Dative,  "главному специалисту"},
                {Case.Instrumental, "главным специалистом"}
            }},
            { "заместитель", new Dictionary<Case, string>(){
                {Case.Genitive, "заместителя"},
                {Case.Dative,  "заместителю"},
                {Case.Instrumental, "заместителем"}
            }},
            { "исполняющий", new Dictionary<Case, string>(){
                {Case.Genitive, "исполняющего"},
                {Case.Dative,  "исполняющему"},
                {Case.Instrumental, "исполняющим"}
            }},            
            { "начальник", new Dictionary<Case, string>(){
                {Case.Genitive, "начальника"},
                {Case.Dative,  "начальнику"},
                {Case.Instrumental, "начальником"}
            }}
            ,
            { "инспектор", new Dictionary<Case, string>(){
                {Case.Genitive, "инспектора"},
                {Case.Dative,  "инспектору"},
                {Case.Instrumental, "инспектором"}
            }}

        };

        private static string getCase(string post, Case toCase)
        {
            try
            {
                foreach (string key in caseDictionary.Keys)
                {
                    if (string.IsNullOrWhiteSpace(key))
                        throw new ApplicationException("Пустая запись в словаре склонений должности!");

                    int start = 0;
                    for (int i = 0; i < 5; i++)
                    {
                        int index = post.IndexOf(key, start, StringComparison.CurrentCultureIgnoreCase);

                        if (index <= -1)
                            break;
                        start = index + 1;

                        if (caseDictionary[key].ContainsKey(toCase))
                        {
                            string newValue = caseDictionary[key][toCase];

                            post = replaceText(post, index, key, newValue);                            
                        }                     
                    }
                }

                return post;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Ошибка при разборе должности: " + post, ex);
            }
        }

        private static string replaceText(string post, int i, string oldText, string newText)
        {
            try
            {
                if ((i == 0) || (post[i - 1] == ' ') || (post[i - 1] == ','))
                    if ((post.Length <= i + oldText.Length) || (post[i + oldText.Length] == ' ') || (post[i + oldText.Length] == ','))
                    {
                        string key = post.Substring(i, oldText.Length);

                        if (key.IsUpper())
                            newText = newText.ToUpper();

                        if (Char.IsUpper(key[0]))
                        {
                            char ch = char.ToUpper(newText[0]);
                            newText = newText.Remove(0, 1);
                            newText = ch + newText;
                        }

                        post = post.Remove(i, key.Length);
                        post = post.Insert(i, newText);
                    }

                return post;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ExceptionHelper.GetCurrentMethodName(), ex);
            }
        }
    }
}
