/*
 * Exception derived from ApplicationException. Its three constructors pass the message and inner
 * exception straight to the base class.
 */
using System;
namespace IS.DaldeNia.Platform.Common.Exceptions
{
    public class CheckFailedException : ApplicationException
    {
        public CheckFailedException()
            : base()
        { }

        public CheckFailedException(String message)
            : base(message)
        { }

        public CheckFailedException(String message, Exception inner)
            : base(message, inner)
        { }
    }
}
