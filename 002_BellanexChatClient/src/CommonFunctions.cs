using System;

namespace Bellanex.ChatClient
{
    public static class CommonFunctions
    {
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

        public static string CheckReg(ref string displayname, ref string mobilenum, ref string captcha, ref string etpwd, out int i)
        {
            string str = "";
            displayname = displayname.Trim();
            if (string.IsNullOrWhiteSpace(displayname))
            {
                i = 1;
                str = "请输入昵称";
                return str;
            }
            if (displayname.Length > 0x10)
            {
                displayname = displayname.Substring(0, 0x10);
            }
            mobilenum = mobilenum.Trim();
            if (string.IsNullOrWhiteSpace(mobilenum))
            {
                i = 2;
                str = "请输入11位手机号";
                return str;
            }
            if (mobilenum.Length != 11)
            {
                i = 2;
                str = "手机号不是11位";
                return str;
            }
            captcha = captcha.Trim();
            if (string.IsNullOrWhiteSpace(captcha))
            {
                i = 3;
                str = "请输入验证码";
                return str;
            }
            if (etpwd.Length < 4)
            {
                i = 4;
                str = "密码最少是4位";
                return str;
            }
            if (etpwd.Length > 0x20)
            {
                etpwd = etpwd.Substring(0, 0x20);
            }
            i = 0;
            return str;
        }
    }
}
