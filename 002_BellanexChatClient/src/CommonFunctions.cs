/*
 * Formats timestamps for a home-page list and checks registration form fields.
 */
using System;

namespace Bellanex.ChatClient
{
    public static class CommonFunctions
    {
        /// <summary>
        /// Converts to local time and compares days within the same year. Example: now on 5 March
        /// and a message on 3 March gives a difference of 2, which gets the two-days-ago label.
        /// Messages from an earlier year always show the full date, even when they are only a day
        /// old.
        /// </summary>
        public static string GetHomePageShortTimeString(DateTime utc)
        {
            var now = DateTime.Now;
            var local = utc.ToLocalTime();
            if (local.Year == now.Year)
            {
                switch (now.DayOfYear - local.DayOfYear)
                {
                    case 0:
                        return local.ToString("HH:mm");
                    case 1:
                        return string.Format("昨天 {0:HH:mm}", local);
                    case 2:
                        return string.Format("前天 {0:HH:mm}", local);
                    default:
                        return local.ToString("M/d HH:mm");
                }
            }
            return local.ToString("yyyy/M/d HH:mm");
        }

        /// <summary>
        /// Checks the fields in order and returns the first error message, with invalidField set to
        /// 1 to 4 for nickname, mobile, captcha or password. On success it returns an empty string
        /// and 0. The fields are ref because trimming and truncation are written back, and a null
        /// argument throws NullReferenceException.
        /// </summary>
        public static string CheckReg(ref string displayname, ref string mobilenum, ref string captcha, ref string etpwd, out int invalidField)
        {
            string error = "";
            displayname = displayname.Trim();
            if (string.IsNullOrWhiteSpace(displayname))
            {
                invalidField = 1;
                error = "请输入昵称";
                return error;
            }
            // Nicknames longer than 16 characters are cut to 16 rather than rejected.
            if (displayname.Length > 0x10)
            {
                displayname = displayname.Substring(0, 0x10);
            }
            mobilenum = mobilenum.Trim();
            if (string.IsNullOrWhiteSpace(mobilenum))
            {
                invalidField = 2;
                error = "请输入11位手机号";
                return error;
            }
            // Only the length is checked, so any 11 characters pass.
            if (mobilenum.Length != 11)
            {
                invalidField = 2;
                error = "手机号不是11位";
                return error;
            }
            captcha = captcha.Trim();
            if (string.IsNullOrWhiteSpace(captcha))
            {
                invalidField = 3;
                error = "请输入验证码";
                return error;
            }
            // The password is not trimmed. It must be at least 4 characters, and anything beyond
            // 32 is cut off.
            if (etpwd.Length < 4)
            {
                invalidField = 4;
                error = "密码最少是4位";
                return error;
            }
            if (etpwd.Length > 0x20)
            {
                etpwd = etpwd.Substring(0, 0x20);
            }
            invalidField = 0;
            return error;
        }
    }
}
