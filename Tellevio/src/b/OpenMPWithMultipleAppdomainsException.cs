using System;
using System.Runtime.Serialization;

namespace b
{
    /// <summary>
    /// if using OpenMP with a dll that is first loaded in multiple app domains this Exception will be thrown or processes might crash.
    /// </summary>
    [Serializable()]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        /// <summary>
        /// Needed so the exception can be rebuilt when it crosses an application domain boundary by
        /// serialization.
        /// </summary>
        protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            
        }

        /// <summary>
        /// if using OpenMP with a dll that is first loaded in multiple app domains this Exception will be thrown or processes might crash.
        /// </summary>
        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
