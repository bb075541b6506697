/*
 * Exception that carries an EnumErrorCode plus an arbitrary Tag payload; the parameterless
 * constructor defaults the code to ERROR_OTHERS.
 */
using System;
using MobiTransfer.Common.Models;

namespace MobiTransfer.Common.Exceptions
{
    public class CommonException : Exception
    {
        public EnumErrorCode ErrorCode { get; set; }
        public object Tag { get; set; }
        public CommonException()
        {
            ErrorCode = EnumErrorCode.ERROR_OTHERS;
        }
    }
}
