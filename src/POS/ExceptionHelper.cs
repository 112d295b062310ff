using System;

namespace CALRETEC.macX.Interfaces.POS
{
    internal static class ExceptionHelper
    {
        /// <summary>
        /// Writes the exception to the trace (AppError.log once an IdentMediaClientAdapter exists)
        /// and returns it for the caller to throw.
        /// </summary>
        public static Exception HandleException(Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0};{1};{2}", DateTime.Now, ex.Message, ex.StackTrace));
            return ex;
        }
    }
}
