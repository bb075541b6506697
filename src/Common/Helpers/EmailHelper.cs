/*
 * Builds a mailto: URL from the recipients, an optional subject and an already-encoded body, then
 * passes it to the shell so the default mail handler opens a draft. Only the subject is
 * percent-encoded here, through URLCodeHelper.Encode.
 */
using System;
using System.Linq;
using System.Diagnostics;
using MobiTransfer.Common.Exceptions;
using MobiTransfer.Common.Models;

namespace MobiTransfer.Common.Helpers
{
    public class EmailHelper
    {
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="addressee">收件人地址 多个收件人地址用逗号间隔</param>
        /// <param name="title">标题，默认为空</param>
        /// <param name="urlCodeBody">编码后的正文</param>
        public static void SendMail(string addressee, string title, string urlCodeBody)
        {
            // A '?' would start the query inside the address and break the subject and body
            // parameters, so it is rejected with ERROR_INVALID_PARAMETER and the message in Tag.
            if (addressee != null && addressee.Contains('?'))
            {
                throw new CommonException
                {
                    ErrorCode = EnumErrorCode.ERROR_INVALID_PARAMETER,
                    Tag = "addressee不能包含?"
                };
            }

            string url = "mailto:";
            if (!string.IsNullOrEmpty(addressee))
            {
                url += addressee;
            }
            
            if (!string.IsNullOrEmpty(title))
            {
                url = url + "?subject=" + URLCodeHelper.Encode(title);
            }
            if (!string.IsNullOrEmpty(urlCodeBody))
            {
                // The first parameter takes '?' and any later one '&'; e.g. addressee "a@b", no
                // title, body "x%0Ay" gives "mailto:a@b?body=x%0Ay".
                if (string.IsNullOrEmpty(title))
                {
                    url = url + "?body=" + urlCodeBody;
                }
                else
                {
                    url = url + "&body=" + urlCodeBody;
                }
            }

            // UseShellExecute lets the OS open the URL with its registered handler instead of
            // treating it as an executable path.
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
