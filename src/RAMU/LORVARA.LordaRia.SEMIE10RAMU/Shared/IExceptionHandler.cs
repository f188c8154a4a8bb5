using System;

namespace LORVARA.LordaRia.Shared
{
    /// <summary>
    /// Handles the exceptions that the library catches. The caller of the library hands the implementation in.
    /// </summary>
    public interface IExceptionHandler
    {
        /// <summary>
        /// Handles the specified exception.
        /// </summary>
        /// <param name="ex">The exception.</param>
        void Handle(Exception ex);
    }
}
