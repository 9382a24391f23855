/*
 * Defines an exception that carries an optional message and inner exception, and can be rebuilt
 * from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace Tellevio.ImageSource {
    public class NoDeviceSelectedException : Exception
    {
        /// <summary>
        /// Used when deserializing, so the base class restores the message and inner exception.
        /// </summary>
        protected NoDeviceSelectedException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public NoDeviceSelectedException(string message, Exception inner) : base(message, inner) { }
        public NoDeviceSelectedException(string message) : base(message) { }
        public NoDeviceSelectedException()
        { }
    }
}
