/*
 * Defines the library's exception, which carries a native result as an ErrorStatus; the
 * parameterless constructor reports NotApplicable.
 */
using System;

namespace NordaRia.Runtime
{
    /// <summary>
    /// The library's exception: carries the native result code as an ErrorStatus.
    /// </summary>
    [Serializable]
    public class Exception : System.Exception
    {
        private readonly ErrorStatus m_errorStatus;

        public Exception()
            : this(ErrorStatus.NotApplicable)
        {
        }

        /// <summary>
        /// The message is the status's enum name, so ErrorStatus 52 reads KeyNotFound; an undefined
        /// value prints as its number.
        /// </summary>
        public Exception(ErrorStatus errorStatus)
            : base(errorStatus.ToString())
        {
            m_errorStatus = errorStatus;
        }

        public Exception(ErrorStatus errorStatus, string message)
            : base(message)
        {
            m_errorStatus = errorStatus;
        }

        public ErrorStatus ErrorStatus
        {
            get { return m_errorStatus; }
        }
    }
}
