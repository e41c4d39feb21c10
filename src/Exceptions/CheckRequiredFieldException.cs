/*
 * Exception derived from ApplicationException with the standard constructor set, including the
 * protected serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace IS.DaldeNia.Platform.Common.Exceptions
{
    //Исключения при неправильном заполнении обязательного требования
    public class CheckRequiredFieldException : ApplicationException
    {
        public CheckRequiredFieldException() : base() { }
        public CheckRequiredFieldException(string message) : base(message) { }
        public CheckRequiredFieldException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Runtime serialization uses this constructor to rebuild the exception from
        /// SerializationInfo. It forwards both arguments unchanged to the base constructor.
        /// </summary>
        protected CheckRequiredFieldException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
