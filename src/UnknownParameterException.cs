/*
 * Reports an unknown ParameterName as an ArgumentException whose message shows the parameter's
 * ToString key.
 */
using System;

namespace SimulatorApi
{
    public class UnknownParameterException : ArgumentException
    {
        public UnknownParameterException(ParameterName paramName) : base(string.Format("Unknown parameter: {0}", paramName))
        {
        }
    }
}
