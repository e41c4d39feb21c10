/*
 * Turns exception chains into text and reads the calling method's name from the stack for error
 * messages.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IS.DaldeNia.Platform.Common
{
    public static class ExceptionHelper
    {
        public static string GetFullMessage(Exception e)
        {
            // Joins the outer message and every inner message, outermost first, one per line; a
            // null e throws NullReferenceException here.
            string str = e.Message;
            for (Exception ex = e.InnerException; ex != null; ex = ex.InnerException)
                str = str + Environment.NewLine + ex.Message;
            return str;
        }

        public static string GetFullMessageWithStackTrace(Exception e)
        {
            string result = GetFullMessage(e);
            // Inner stack traces are appended only when the outer exception has a non-blank one.
            if (!string.IsNullOrWhiteSpace(e.StackTrace))
            {
                result = result + Environment.NewLine + "StackTrace: " + Environment.NewLine + e.StackTrace;
                for (Exception ex = e.InnerException; ex != null; ex = ex.InnerException)
                    result = result + Environment.NewLine + Environment.NewLine + "StackTrace: " + Environment.NewLine + ex.StackTrace;
            }
            return result;
        }

        public static Exception GetInnerException(Exception e)
        {
            Exception ex = e;
            // Follows InnerException to the innermost exception; with no inner one, e itself is
            // returned.
            while (ex.InnerException != null)
                ex = ex.InnerException;
            return ex;
        }

        /// <summary>
        /// NoInlining keeps this method as its own stack frame, so frame 1 is the method that
        /// called it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethodName()
        {
            StackFrame frame = new StackTrace().GetFrame(1);
            return "Ошибка в методе " + frame.GetMethod().Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethodOnlyName()
        {
            return new StackTrace().GetFrame(1).GetMethod().Name;
        }
    }
}
